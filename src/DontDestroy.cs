/*
 * Keeps this component's object alive across scene loads by marking it in Awake.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DontDestroy : MonoBehaviour
{
    public DontDestroy()
    {
    }

    public void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(this);
    }

    public void Main()
    {
    }
}
