/*
 * While the static blinkOuter or blinkInner flag stays set, blinks that power display: each cycle
 * sets the matching Car offset to 900, then 0, 0.3 seconds apart, repeating every 0.6 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OverheatPower : MonoBehaviour
{
	public static bool blinkOuter;
	public static bool blinkInner;

	public static bool reset = true;

	public void Start()
	{
	blinkOuter = false;
	blinkInner = false;
	reset = true;
	}

	public void Update()
	{
		if (blinkOuter == true && reset == true)
		{
			reset = false;
			StartCoroutine (BlinkPowerOuter());
		}


		// The shared static reset allows one blink at a time, so when both flags are set, outer
		// runs first and inner waits.
		if (blinkInner == true && reset == true)
		{
			reset = false;
			StartCoroutine (BlinkPowerInner());
		}
	}
	//Blink ouer power
	public IEnumerator BlinkPowerOuter()
	{
		Car.blinkOffsetOuter = 900;
		yield return new WaitForSeconds(0.3f);
		Car.blinkOffsetOuter = 0;
		yield return new WaitForSeconds(0.3f);


		reset = true;
	}

	//Blink inner power
	public IEnumerator BlinkPowerInner()
	{
		Car.blinkOffsetInner = 900;
		yield return new WaitForSeconds(0.3f);
		Car.blinkOffsetInner = 0;
		yield return new WaitForSeconds(0.3f);
		
		reset = true;
	}
}
