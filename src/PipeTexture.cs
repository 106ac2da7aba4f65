/*
 * On Awake, sets this object's renderer material to one of six assigned materials, chosen by
 * comparing the static TrackCreate.trackMat string with six fixed names.
 */
using System;
using UnityEngine;

[Serializable]
public class PipeTexture : MonoBehaviour
{
    public Material ConcreteMat;
    public Material DirtMat;
    public Material MetalMat;
    public Material RibbedMat;
    public Material StoneMat;
    public Material TilesMat;

    public void Awake()
    {
        // The comparisons are exact and case-sensitive. A value that matches none of the names
        // keeps the renderer's current material, and because this runs in Awake, trackMat must
        // already hold its value when the object is created.
        if (TrackCreate.trackMat == "Concrete")
        {
            base.renderer.material = this.ConcreteMat;
        }
        if (TrackCreate.trackMat == "Dirt")
        {
            base.renderer.material = this.DirtMat;
        }
        if (TrackCreate.trackMat == "Metal")
        {
            base.renderer.material = this.MetalMat;
        }
        if (TrackCreate.trackMat == "Ribbed")
        {
            base.renderer.material = this.RibbedMat;
        }
        if (TrackCreate.trackMat == "Stone")
        {
            base.renderer.material = this.StoneMat;
        }
        if (TrackCreate.trackMat == "Tiles")
        {
            base.renderer.material = this.TilesMat;
        }
    }
}
