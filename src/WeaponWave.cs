using UnityEngine;

public class WeaponWave : MonoBehaviour
{
	public Texture eMat;
	public Texture sMat;
	public Texture mMat;
	public Texture tMat;

	public Texture baseMat;

	private float currScale = 1;
	/// <summary>
	/// Growth runs while currScale is below 5: from 1 in 0.1 steps that is about 40 frames, so
	/// duration depends on frame rate.
	/// </summary>
	private float targetScale = 5;
	public bool grow;
	private float scaleAmt = 0.1f;

	//Start sphere hidden, texture set
	public void Awake()
	{
		renderer.enabled = false;
		baseMat = eMat;
	}

	//Scale sphere while grow is true, hide when it reaches targetScale
	public void Update()
	{
		if(grow == true)
		{
			if(currScale < targetScale)
			{
				// Y is left unchanged, so the sphere spreads flat on x and z.
				transform.localScale += new Vector3(scaleAmt, 0, scaleAmt);
				currScale += scaleAmt;
			}
			else
			{
				grow = false;
				renderer.enabled = false;
				// Zero scale plus currScale 1 means the next wave grows from 0.1, not from the
				// scale of 1 that currScale assumes.
				transform.localScale = new Vector3(0,0,0);
				currScale = 1;

			}
		}
	}

	//Set color and enable renderer for mesh on starting shot
	public void Shoot(string color)
	{
		// Unmatched names leave the wave hidden and not growing; a call mid-growth swaps texture
		// without restarting scale.
		if (color == "Slow")
		{
			renderer.material.mainTexture = sMat;
			renderer.enabled = true;
			grow = true;
		}

		if (color == "Energy")
		{
			renderer.material.mainTexture = eMat;
			renderer.enabled = true;
			grow = true;
		}

		if (color == "Motion")
		{
			renderer.material.mainTexture = mMat;
			renderer.enabled = true;
			grow = true;
		}

		if (color == "Time")
		{
			renderer.material.mainTexture = tMat;
			renderer.enabled = true;
			grow = true;
		}
	}
}
