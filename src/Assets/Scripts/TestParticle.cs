/*
 * At start, multiplies the minimum and maximum particle size of every emitter here or in children
 * by size.
 */
using UnityEngine;

public class TestParticle : MonoBehaviour
{
    public float size = 1.0F;

    void Start()
    {
        var emitters = GetComponentsInChildren<ParticleEmitter>();
        foreach (var e in emitters)
        {
            e.minSize *= size;
            e.maxSize *= size;
        }
    }

    void Update()
    {

    }
}
