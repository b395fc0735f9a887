// Stand-in for AdmobManager: AdMob ads. No ads are shown here.
using System;
using UnityEngine;

public class AdmobManager : MonoBehaviour
{
    public void ShowAdmob()
    {
        Console.WriteLine("AdMob: no ad is shown here");
    }
}
