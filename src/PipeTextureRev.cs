/*
 * This component's Update and constructor are empty, so attaching it changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class PipeTextureRev : MonoBehaviour
{
    public void Update()
    {
    }

    public PipeTextureRev()
    {
    }
}
