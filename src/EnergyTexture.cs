/*
 * Swaps the material on renderMesh between two assigned materials. Update reapplies the choice
 * each frame from the static mapNorm flag, which every instance shares, so a material set by
 * Energy or Norm lasts only until the next Update.
 */
using System;
using UnityEngine;

[Serializable]
public class EnergyTexture : MonoBehaviour
{
	public Material normMap;

	public Material energyMap;

	public static bool mapEnergy;

	public GameObject renderMesh;

	public static bool mapNorm = true;

	public virtual void Awake ()
	{
		this.renderMesh.renderer.material = this.normMap;
	}

	public virtual void Update ()
	{
		if (mapNorm)
		{
			this.renderMesh.renderer.material = this.normMap;
		}
		else
		{
			this.renderMesh.renderer.material = this.energyMap;
		}
	}

	public virtual void Energy ()
	{
		this.renderMesh.renderer.material = this.energyMap;
	}

	public virtual void Norm ()
	{
		this.renderMesh.renderer.material = this.normMap;
	}
}
