/*
 * Lays out two trigger objects and sets their flags to match the ball object this instance is
 * paired with, and can reveal two hidden spheres after random delays. Awake hides both spheres,
 * then Start calls MoveComponents once. MoveComponents compares ballName's name against a fixed
 * list; on a match it sets flags on each trigger's TriggerSpheresPipe2 component, places the
 * triggers and in some cases turns them. A few names also start Activate, which shows Sphere1 and
 * then Sphere2, while DeActivate hides both again. The spheres, triggers and ball are public
 * fields assigned from outside this class.
 */
using System;
using UnityEngine;

[Serializable]
public class RollingSphereMainPipe2 : MonoBehaviour
{
	/// <summary>
	/// Hidden in Awake and DeActivate, and shown first by Activate.
	/// </summary>
	public GameObject Sphere1;

	/// <summary>
	/// Hidden together with Sphere1, and shown by Activate only after a second random wait.
	/// </summary>
	public GameObject Sphere2;

	private float enterPoint;

	private float exitPoint;

	public bool waiting;

	/// <summary>
	/// Must carry a TriggerSpheresPipe2 component, as must triggerB. MoveComponents uses an `as`
	/// cast and then writes to the result directly, so a missing component throws on any matched
	/// name.
	/// </summary>
	public GameObject triggerA;

	public GameObject triggerB;

	/// <summary>
	/// Only this object's name is read, and it picks the trigger layout. A name that matches no
	/// branch leaves both triggers untouched and the spheres hidden.
	/// </summary>
	public GameObject ballName;

	/// <summary>
	/// Unity builds MonoBehaviours itself, so this constructor only gives waiting its starting
	/// value of true. Serialized values from the scene may replace it afterwards.
	/// </summary>
	public RollingSphereMainPipe2()
	{
		waiting = true;
	}

	/// <summary>
	/// Runs before Start, so both spheres, including their children, are inactive before any layout
	/// is applied. They stay hidden unless Activate runs.
	/// </summary>
	public virtual void Awake()
	{
		Sphere1.SetActiveRecursively(false);
		Sphere2.SetActiveRecursively(false);
	}

	/// <summary>
	/// Start comes after Awake, so the triggers are laid out once the spheres are already hidden.
	/// </summary>
	public virtual void Start()
	{
		MoveComponents();
	}

	/// <summary>
	/// Each branch is a separate if rather than else-if, but the names are distinct, so at most one
	/// branch runs. Positions are assigned absolutely, while Rotate adds to the current rotation. A
	/// second call would therefore keep the same position but turn the trigger a further 90
	/// degrees.
	/// </summary>
	public virtual void MoveComponents()
	{
		if (ballName.name == "Tutball")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			// localPosition is relative to the trigger's parent, so these numbers depend on how
			// the parent is placed.
			triggerA.transform.localPosition = new Vector3(-540f, 360f, 1080f);
			// Rotate defaults to the object's own space, so this turns the trigger 90 degrees
			// about its own up axis.
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(-540f, 0f, -720f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		// The two T2 layouts share the same flags: triggerZ is off on A and on for B, and only A
		// is turned. They differ only in the z of A (0 versus 180) and of B (-1080 versus -880).
		if (ballName.name == "T2ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(-180f, 180f, 0f);
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(-360f, 180f, -1080f);
		}
		if (ballName.name == "T2ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(-180f, 180f, 180f);
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(-360f, 180f, -880f);
		}
		// In the T3 group, the odd-numbered balls set triggerZ on A and leave both triggers
		// unturned. The even-numbered balls set it on B and turn B instead.
		if (ballName.name == "T3ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(900f, 0f, 640f);
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(0f, 0f, -816f);
		}
		if (ballName.name == "T3ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(0f, 0f, 820f);
			triggerB.transform.localPosition = new Vector3(180f, 0f, -800f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		if (ballName.name == "T3ballB3")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(540f, 0f, 720f);
			triggerB.transform.localPosition = new Vector3(0f, 0f, -816f);
		}
		if (ballName.name == "T3ballB4")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(0f, 0f, 820f);
			triggerB.transform.localPosition = new Vector3(180f, 0f, -720f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		// This branch also switches on both triggers and shows the spheres. Under every name
		// without a StartCoroutine call, the spheres stay hidden from Awake.
		if (ballName.name == "T7ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(0f, 0f, 1518f);
			triggerB.transform.localPosition = new Vector3(300f, 0f, -820f);
			triggerB.transform.Rotate(0f, 90f, 0f);
			// StartCoroutine returns at once, so MoveComponents finishes before either sphere
			// appears.
			StartCoroutine(Activate());
		}
		if (ballName.name == "T10ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-180f, 0f, 1260f);
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(720f, 0f, -410f);
		}
		if (ballName.name == "T10ballB3")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-180f, 0f, 1440f);
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(720f, 0f, -230f);
		}
		// All four T13 layouts switch on both triggers, set triggerZ on both and turn neither, so
		// only the z offsets differ. B1 and B2 place A at positive z and B at negative z, and B3
		// and B4 reverse this.
		if (ballName.name == "T13ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(0f, 0f, 1440f);
			triggerB.transform.localPosition = new Vector3(0f, 0f, -976f);
			StartCoroutine(Activate());
		}
		if (ballName.name == "T13ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(0f, 0f, 930f);
			triggerB.transform.localPosition = new Vector3(0f, 0f, -720f);
			StartCoroutine(Activate());
		}
		if (ballName.name == "T13ballB3")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(0f, 0f, -1263f);
			triggerB.transform.localPosition = new Vector3(0f, 0f, 505f);
			StartCoroutine(Activate());
		}
		if (ballName.name == "T13ballB4")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).on = true;
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(0f, 0f, -885f);
			triggerB.transform.localPosition = new Vector3(0f, 0f, 720f);
			StartCoroutine(Activate());
		}
		// Both triggers have triggerZ off here and both are turned. This is also the only branch
		// besides Tutball that turns both.
		if (ballName.name == "T15ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-1080f, 360f, 460f);
			triggerA.transform.Rotate(0f, 90f, 0f);
			triggerB.transform.localPosition = new Vector3(360f, 0f, -980f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		if (ballName.name == "T15ballB3")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(0f, -360f, 830f);
			triggerB.transform.localPosition = new Vector3(-180f, 0f, -900f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		if (ballName.name == "T17ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(0f, 0f, 744f);
			triggerB.transform.localPosition = new Vector3(-360f, 0f, -810f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		// The T24 layouts set triggerZ off on both triggers and never turn them. A sits near x =
		// -540 and B near x = 540, and each ball uses a different z, for example -180 and -234 for
		// B1.
		if (ballName.name == "T24ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-540f, 0f, -180f);
			triggerB.transform.localPosition = new Vector3(537f, 0f, -234f);
		}
		if (ballName.name == "T24ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-541f, 0f, -102f);
			triggerB.transform.localPosition = new Vector3(538f, 0f, -130f);
		}
		if (ballName.name == "T24ballB3")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-540f, 0f, 85f);
			triggerB.transform.localPosition = new Vector3(540f, 0f, 100f);
		}
		if (ballName.name == "T24ballB4")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			triggerA.transform.localPosition = new Vector3(-540f, 0f, 157f);
			triggerB.transform.localPosition = new Vector3(540f, 0f, 180f);
		}
		// In both T33 layouts, only B has triggerZ on, and B is turned 90 degrees.
		if (ballName.name == "T33ballB1")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(360f, 0f, 100f);
			triggerB.transform.localPosition = new Vector3(288f, 0f, -815f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
		if (ballName.name == "T33ballB2")
		{
			(triggerA.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = false;
			(triggerB.GetComponent(typeof(TriggerSpheresPipe2)) as TriggerSpheresPipe2).triggerZ = true;
			triggerA.transform.localPosition = new Vector3(360f, 0f, 200f);
			triggerB.transform.localPosition = new Vector3(265f, 0f, -694f);
			triggerB.transform.Rotate(0f, 90f, 0f);
		}
	}

	/// <summary>
	/// UnityEngine.Random.Range with floats includes both ends. Sphere1 appears 0.1 to 0.8 s after
	/// the start, and Sphere2 a further 0.4 to 1.3 s later, so 0.5 to 2.1 s after the start. For
	/// example, waits of 0.5 and 1.0 show Sphere1 at 0.5 s and Sphere2 at 1.5 s.
	/// </summary>
	public virtual System.Collections.IEnumerator Activate()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.1f, 0.8f));
		Sphere1.SetActiveRecursively(true);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.4f, 1.3f));
		Sphere2.SetActiveRecursively(true);
	}

	/// <summary>
	/// Only hides both spheres. An Activate coroutine already running keeps going, and its later
	/// steps can show a sphere again.
	/// </summary>
	public virtual void DeActivate()
	{
		Sphere1.SetActiveRecursively(false);
		Sphere2.SetActiveRecursively(false);
	}

	public virtual void Main()
	{
	}
}
