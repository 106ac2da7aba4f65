using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HitMaterial : MonoBehaviour
{
	public Material htiMat;
	public Material regMat;

	//Apply new material, coroutine restores the regular one
	public IEnumerator hit()
	{
		renderer.material = htiMat;
		yield return new WaitForSeconds(0.3f);
		renderer.material = regMat;
	}
}
