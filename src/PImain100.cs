/*
 * Scores a pickup when an object tagged GunLA enters its trigger. Start restores its state from
 * the PlayerPrefs int keyed by its own name. OnTriggerEnter pays points to LapInfo and to the Car
 * shield, then marks the pickup collected. HitFX hides the pickup while Update grows the effect on
 * each frame that runFX is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class PImain100 : MonoBehaviour

{

public		GameObject	car;
public		GameObject	pI;
public		GameObject 	lapHolder;
public 		int 		pntNum;
public		GameObject	self;
public		Material	collectedMat;
public		GameObject	piGO;
public		int 	trackNum;
public		bool		pMode;
public		bool 	pointChange;
public		GameObject  effect;
public		float		fxScale = 1;
public		bool 	runFX;

public void Start()
	{
	car = GameObject.FindWithTag("Bike");
	lapHolder = GameObject.FindWithTag("LapTimer");
	pntNum = PlayerPrefs.GetInt(self.name);
	pMode = AssetHolder.practiceTogg;
	pointChange = false;
	// A stored 2 means the pickup is already collected, so it shows collectedMat from the start,
	// and pointChange keeps Change from running on later hits.
	if (pntNum == 2)
		{
		piGO.renderer.material = collectedMat;
		pointChange = true;
		}
	trackNum = TrackCreate.trackNumber;
	}

public void OnTriggerEnter(Collider other)
	{
	if (other.tag == "GunLA")
		{
		StartCoroutine(HitFX());
		// Only a stored 1 pays 100, and an unset key reads 0 and takes the 50 branch. For example,
		// starting at 1, the first hit pays 100, Change sets 2, and later hits pay 50.
		if (pntNum == 1)
			{
			lapHolder.GetComponent<LapInfo>().AddPoints(100);
			car.GetComponent<Car>().ShieldAddPoints(100);
			if (pMode == false) lapHolder.GetComponent<LapInfo>().AddPointList(self.name);
			}
		else
			{
			lapHolder.GetComponent<LapInfo>().AddPoints2(50);
			car.GetComponent<Car>().ShieldAddPoints(50);
			}
		if (pointChange == false) Change();
		}
	}

public void Update()
	{
	if (runFX == true)
		{
		fxScale += 0.05f;
		// Y scale stays 0, so the effect spreads flat; after 10 frames it is 1 + 10 × 0.05 = 1.5
		// wide.
		effect.transform.localScale = new Vector3(fxScale,0,fxScale);

		}
	}
public IEnumerator HitFX()
	{
	piGO.renderer.enabled = false;
	effect.renderer.enabled = true;
	runFX = true;
	yield return new WaitForSeconds(0.5f);
	runFX = false;
	piGO.renderer.enabled = true;
	effect.renderer.enabled = false;
	fxScale = 1;
	effect.transform.localScale = new Vector3(fxScale,0,fxScale);
	}
public void Change()
	{
	pntNum = 2;
	piGO.renderer.material = collectedMat;
	}


}
