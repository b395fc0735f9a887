/*
 * Reuses copies of one prefab: Start makes pooledAmount inactive copies, and GetPooledObject
 * returns the first inactive one for the caller to activate; deactivating a copy returns it. If
 * all are active, willGrow adds a copy, else null comes back.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectPoolerScript : MonoBehaviour {

	public static ObjectPoolerScript current;
	public GameObject pooledObject;
	public int pooledAmount = 20;
	public bool willGrow = true;

	List<GameObject> pooledObjects;

	void Awake(){
		current = this;
	}

	void Start(){
		pooledObjects = new List<GameObject>();
		for(int i=0; i<pooledAmount; i++){
			GameObject obj = Instantiate(pooledObject);
			obj.SetActive(false);
			pooledObjects.Add(obj);
		}
	}

	public GameObject GetPooledObject(){
		for(int i=0; i<pooledObjects.Count; i++){
			if(!pooledObjects[i].activeInHierarchy){
				return pooledObjects[i];
			}
		}
		if(willGrow){
			GameObject obj = Instantiate(pooledObject);
			pooledObjects.Add(obj);
			return obj;
		}
		return null;
	}
}
