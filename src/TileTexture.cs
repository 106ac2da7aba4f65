/*
 * Chooses the renderer material once, in Awake, by matching the static TrackCreate.trackMat string
 * against six names and assigning the matching serialized material, the same logic PipeTexture
 * uses.
 */
using System;
using UnityEngine;

[Serializable]
public class TileTexture : MonoBehaviour
{
    public Material ConcreteMat;
    public Material DirtMat;
    public Material MetalMat;
    public Material RibbedMat;
    public Material StoneMat;
    public Material TilesMat;

    public void Awake()
    {
        // The == comparison is ordinal and case-sensitive. A value that matches no name keeps the
        // renderer's existing material, and trackMat has to be set before this object's Awake
        // runs.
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
