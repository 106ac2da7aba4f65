/*
 * While blinkOH stays set, sets Car.blinkOffsetOH to 0 then 900, 0.3 seconds apart; reset stops a
 * new cycle starting until the current one ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OverheatText : MonoBehaviour
{
	public static bool blinkOH;
	public  bool reset = true;
	
	public void Start()
	{
	blinkOH = false;
	reset = true;
	}

	public void Update()
	{
		if (blinkOH == true && reset == true)
		{
			reset = false;
			StartCoroutine (BlinkText());
		}
	}

	public IEnumerator BlinkText()
	{
		Car.blinkOffsetOH = 0;
		yield return new WaitForSeconds(0.3f);
		Car.blinkOffsetOH = 900;
		yield return new WaitForSeconds(0.3f);
		reset = true;
	}
}
