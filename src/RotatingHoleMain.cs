/// <summary>
/// Places a pair of trigger objects around a hole when the scene starts, choosing their setup from
/// the exact name of the holeMain object. Start calls MoveComponents, which runs a long chain of
/// independent name tests. For the name that matches, it writes the triggerZ flag on the
/// TriggerHole component of triggerA and triggerB, sets each trigger's local position, and in some
/// cases turns a trigger, or holeMain itself, by a fixed angle. No code here assigns the three
/// object fields, so they must be set before Start runs. A name that matches no test leaves every
/// object as it was.
/// </summary>
[System.Serializable]
public class RotatingHoleMain : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The object whose name picks the layout in MoveComponents. Every test reads it, so a null
	/// value throws a NullReferenceException at the first test and no trigger is touched. Only the
	/// T5rHole1 branch turns it, and only the T14rHole1 and T25rHole1 branches activate it.
	/// </summary>
	public UnityEngine.GameObject holeMain;
	/// <summary>
	/// First trigger object. Each matching branch fetches its TriggerHole component and overwrites
	/// its local position. If the object has no TriggerHole component, GetComponent returns null
	/// and the flag write throws before that branch reaches its position lines.
	/// </summary>
	public UnityEngine.GameObject triggerA;
	/// <summary>
	/// Second trigger object, handled like triggerA. In every branch its flag is written right
	/// after triggerA's and before any position, so both components must be present for either
	/// trigger to be moved.
	/// </summary>
	public UnityEngine.GameObject triggerB;
	public virtual void Awake()
	{
	}
	
	public virtual void Start()
	{
		// Runs the layout once, before this object's first frame update. MoveComponents uses
		// Rotate, which adds to the current rotation. Calling it again later would turn the
		// affected objects a second time, while the positions would only be set to the same values
		// again.
		MoveComponents();
	}
	
	/// <summary>
	/// Takes at most one branch. The tests are separate ifs rather than else-if, but every literal
	/// in the chain is different and no branch renames holeMain, so only one test can succeed. C#
	/// string equality is exact and case-sensitive, so "t2rhole1" or a name with trailing spaces
	/// matches nothing, and a copy named with Unity's "(Clone)" suffix by Instantiate also falls
	/// through. Example: for "T2rHole3" the first two tests fail, the third sets both flags true
	/// and places the triggers without turning them, and every later test fails.
	/// </summary>
	public virtual void MoveComponents()
	{
		// Each branch keeps the same order: triggerZ on triggerA, then on triggerB, then
		// triggerA's position, then triggerB's. A trigger's Rotate call, when there is one, comes
		// directly after that trigger's position.
		if (holeMain.name == "T2rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// localPosition is measured in the parent's space, so these numbers hold only for the
			// parent the trigger has in the scene; with no parent they are world coordinates. If
			// both triggers share a parent, B minus A is (-360-0, 0-(-360), -1080-1080) = (-360,
			// 360, -2160).
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 1080);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, -1080);
			// Rotate adds 90 degrees about the trigger's own y axis to whatever rotation it
			// already has rather than setting an absolute angle. A trigger already turned 90
			// degrees in the scene would end at 180.
			triggerB.transform.Rotate(0, 90, 0);
		}

		// Same flag pair as T2rHole1 (A false, B true) and the same 90-degree turn of triggerB.
		// Only the positions differ: triggerA's z goes from 1080 to -1080.
		if (holeMain.name == "T2rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, -1080);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, 920);
			triggerB.transform.Rotate(0, 90, 0);
		}

		// Both flags true and no Rotate call, so both triggers keep the orientation they have in
		// the scene.
		if (holeMain.name == "T2rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 1080);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 0);
		}

		// Same flags and no turns as T2rHole3. Only triggerA's z sign and triggerB's z offset of
		// 360 change.
		if (holeMain.name == "T2rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, -1080);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 360);
		}

		// Both flags false with no turns. T4rHole1 below writes the same flag pair.
		if (holeMain.name == "T3rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 1800);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, 0);
		}

		if (holeMain.name == "T4rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -540, 1800);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-720, -180, -180);
		}

		if (holeMain.name == "T5rHole1")
		{
			// The only branch that turns holeMain itself, by 180 degrees about its own y axis, and
			// it does so before the triggers are placed. Children turn with their parent. So if a
			// trigger sits under holeMain, which starts unrotated, and scale is ignored, its local
			// (0, 0, -1800) lands at +1800 along holeMain's original z direction.
			holeMain.transform.Rotate(0, 180, 0);
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, -1800);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, 720);
		}

		if (holeMain.name == "T5rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Unlike T5rHole1, this branch leaves holeMain's rotation alone. The flags are the
			// same, both true.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 1620);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -720);
		}

		if (holeMain.name == "T6rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Here triggerA gets the 90-degree turn and triggerB keeps its scene orientation.
			// T6rHole2 and T6rHole4 repeat this shape and this flag pair.
			triggerA.transform.localPosition = new UnityEngine.Vector3(-447, 0, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -794);
		}

		if (holeMain.name == "T6rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(447, 0, -720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 628, 1256);
		}

		if (holeMain.name == "T6rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Both flags true and neither trigger turned, unlike the other three T6 branches.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -629, 907);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -1126);
		}

		if (holeMain.name == "T6rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-447, 0, 900);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 622, -1196);
		}

		if (holeMain.name == "T7rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Flags A false, B true, with only triggerA turned, as in the T6 branches.
			triggerA.transform.localPosition = new UnityEngine.Vector3(-861, 18, 720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(19, 360, -790);
		}

		if (holeMain.name == "T7rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 450, 653);
			// 311.873 degrees about x equals 360 - 48.127, the same turn as the -48.127 that
			// T25rHole3 writes directly. 48.127 also appears in T16rHole3, T16rHole4 and
			// T22rHole2.
			triggerA.transform.Rotate(311.873f, 0, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(238, -549, -734);
			// When Rotate gets several angles, it applies z, then x, then y, each about the
			// object's own axes. This call therefore tilts by 311.8 about z before the 90-degree y
			// turn.
			triggerB.transform.Rotate(0, 90, 311.8f);
		}

		if (holeMain.name == "T7rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// Flags A true, B false, with only triggerB turned.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 1130);
			triggerB.transform.localPosition = new UnityEngine.Vector3(855, 180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T8rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-720, 0, -720);
			triggerA.transform.Rotate(0, 90, 0);
			// Both triggers get the 90-degree turn here. The f suffix is needed because Vector3
			// takes float arguments. Whole numbers such as -180 convert implicitly, but an
			// unsuffixed 44.4 is a double and would not compile.
			triggerB.transform.localPosition = new UnityEngine.Vector3(-44.4f, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T9rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// T9rHole1, T9rHole2 and T9rHole3 all write false to both flags and keep the triggers'
			// x and z on multiples of 180.
			triggerA.transform.localPosition = new UnityEngine.Vector3(540, 0, 180);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -360);
		}

		if (holeMain.name == "T9rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-540, 0, -360);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, 180);
		}

		if (holeMain.name == "T9rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(540, 0, 540);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 55, 360);
			triggerB.transform.Rotate(0, 0, 0);
		}

		if (holeMain.name == "T10rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// All four T10 branches write false for triggerA. T10rHole2 to T10rHole4 also set
			// triggerB true and turn it 90 degrees, while this branch leaves triggerB false and
			// unturned.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 1157);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -950);
		}

		if (holeMain.name == "T10rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, -1309);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 540);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T10rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 1668);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T10rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, -1848);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 0);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T11rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// Both T11 branches set A true and B false and turn only triggerA.
			triggerA.transform.localPosition = new UnityEngine.Vector3(180, 180, -180);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 180, 900);
		}

		if (holeMain.name == "T11rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-180, 180, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 180, -720);
		}

		if (holeMain.name == "T12rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// All three T12 branches write false to both flags. This one turns neither trigger,
			// while T12rHole2 and T12rHole3 turn both.
			triggerA.transform.localPosition = new UnityEngine.Vector3(720, 0, 180);
			triggerB.transform.localPosition = new UnityEngine.Vector3(900, 0, 0);
		}

		if (holeMain.name == "T12rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(540, 0, 900);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(720, 0, -540);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T12rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-540, 0, -1080);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-900, 0, 360);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T14rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).on = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).on = true;
			// Besides the flags, this branch sets on to true on both TriggerHole components, which
			// only this branch and T25rHole1 do. Each of the four writes calls GetComponent again
			// on the same object.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 1352);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, 230);
			// SetActiveRecursively(true) activates holeMain and every object beneath it in the
			// hierarchy, so any child left inactive in the scene becomes active. It runs after
			// both triggers are placed.
			holeMain.SetActiveRecursively(true);
		}

		if (holeMain.name == "T14rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Unlike T14rHole1, this branch leaves on and holeMain's active state untouched.
			triggerA.transform.localPosition = new UnityEngine.Vector3(-360, 0, -180);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -90);
		}

		if (holeMain.name == "T16rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Both flags true and no turns, so only the positions change.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 836);
			triggerB.transform.localPosition = new UnityEngine.Vector3(720, 0, -974);
		}

		if (holeMain.name == "T16rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(178, 550, -741.8f);
			// The 48.127 tilt about z is combined with the 90-degree y turn. As in T7rHole2, z is
			// applied before y.
			triggerA.transform.Rotate(0, 90, 48.127f);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -57);
		}

		if (holeMain.name == "T16rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-360, 0, -57);
			triggerB.transform.localPosition = new UnityEngine.Vector3(355, 153, -375f);
			// Here the 48.127 tilt is about x, and triggerA keeps its scene orientation.
			triggerB.transform.Rotate(48.127f, 0, 0);
		}

		if (holeMain.name == "T16rHole5")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// Both flags false and no turns, with triggerB at -360 on x.
			triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 70);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, -180);
		}

		if (holeMain.name == "T18rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-360, 0, 360);
			// T18rHole1 and T19rHole1 share flags, turn and nearly the same triggerB position.
			// Only triggerB's x (80 against 79) and triggerA's position differ.
			triggerB.transform.localPosition = new UnityEngine.Vector3(80, -180, 180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T19rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(540, 0, 248);
			triggerB.transform.localPosition = new UnityEngine.Vector3(79, -180, 180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T20rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Both T20rHole1 and T20rHole2 set both flags true and turn both triggers 90 degrees.
			triggerA.transform.localPosition = new UnityEngine.Vector3(94, 360, -540);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-400, 180, 1080);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T20rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-180, 180, 720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(700, 180, -900);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T20rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Flags A false, B true, with only triggerB turned. T20rHole4 and T20rHole5 after it
			// turn neither trigger and write false to both flags.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -180, -1505);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-780, 0, 180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T20rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 1011);
			triggerB.transform.localPosition = new UnityEngine.Vector3(720, 0, -840);
		}

		if (holeMain.name == "T20rHole5")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, -1000);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-720, 0, 785);
		}

		if (holeMain.name == "T22rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// Flags A true, B false, with only triggerA turned.
			triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 1440);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 360, 780);
		}

		if (holeMain.name == "T22rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-1.7f, -472.3f, 654);
			// Both triggers get the same 48.127 tilt about x, and both flags are true.
			triggerA.transform.Rotate(48.127f, 0, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(1.6f, 418.76f, -622.9f);
			triggerB.transform.Rotate(48.127f, 0, 0);
		}

		if (holeMain.name == "T22rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// T22rHole3 and T22rHole4 set A true and B false and turn only triggerB.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 900);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T22rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, -962);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-180, -180, 0);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T25rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-257, 0, 900);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -360, -770);
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).on = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).on = true;
			// Second branch that activates holeMain with its whole hierarchy. Unlike T14rHole1,
			// the flags here are A false and B true, and triggerA is turned.
			holeMain.SetActiveRecursively(true);
		}

		if (holeMain.name == "T25rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 900);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 0);
		}

		if (holeMain.name == "T25rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 593, 532);
			// Both triggers are tilted by -48.127 degrees about x, the opposite sign of the
			// T22rHole2 tilt.
			triggerA.transform.Rotate(-48.127f, 0, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 95, 328);
			triggerB.transform.Rotate(-48.127f, 0, 0);
		}

		if (holeMain.name == "T25rHole4")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// T25rHole4 and T25rHole5 set A false and B true and turn only triggerA.
			triggerA.transform.localPosition = new UnityEngine.Vector3(-360, 0, 1080);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 180, -1080);
		}

		if (holeMain.name == "T25rHole5")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = false;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, -1440);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 180, 720);
		}

		if (holeMain.name == "T28rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Neither T28 branch turns a trigger, and both write true to both flags.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 1352);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, 0);
		}

		if (holeMain.name == "T28rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 287, 745);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, 0);
		}

		if (holeMain.name == "T29rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Both T29 branches write true to both flags and turn nothing. Only the positions
			// differ.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 970);
			triggerB.transform.localPosition = new UnityEngine.Vector3(360, 180, -900);
		}

		if (holeMain.name == "T29rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, -1140);
			triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 180, 720);
		}

		if (holeMain.name == "T31rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// Flags A true, B false, with only triggerB turned. T31rHole2 and T31rHole3 set both
			// flags true and turn both triggers.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 1605);
			triggerB.transform.localPosition = new UnityEngine.Vector3(440, 0, -360);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T31rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(510, 0, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 0);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T31rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(-440, 0, -540);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T32rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			// Both flags true and no turns.
			triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 540);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -180);
		}

		if (holeMain.name == "T33rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// Flags A true, B false, with only triggerB turned. T33rHole2 and T33rHole3 set both
			// true and turn both triggers.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, -1646);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T33rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 180, -360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 540);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T33rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = true;
			triggerA.transform.localPosition = new UnityEngine.Vector3(80, 180, 720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}

		if (holeMain.name == "T34rHole1")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// All three T34 branches set A true and B false and turn only triggerA.
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 1505);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(151, -180, 180);
		}

		if (holeMain.name == "T34rHole2")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 180, 0);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -360, -1440);
		}

		if (holeMain.name == "T34rHole3")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			triggerA.transform.localPosition = new UnityEngine.Vector3(0, 180, -720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, -360, 720);
		}

		// The only test whose literal does not follow the T…rHole… form. It is the final check
		// before the method returns, so any name not matched by this point leaves the triggers and
		// holeMain as they were.
		if (holeMain.name == "tutRot")
		{
			((TriggerHole) triggerA.GetComponent(typeof(TriggerHole))).triggerZ = true;
			((TriggerHole) triggerB.GetComponent(typeof(TriggerHole))).triggerZ = false;
			// triggerA moves -1080 on x, -180 on y and 720 on z, and triggerB moves -2160 on z,
			// both in their parent's local axes. Only triggerA is turned.
			triggerA.transform.localPosition = new UnityEngine.Vector3(-1080, -180, 720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -2160);
		}
	}
	
	public virtual void Main()
	{
	}
}
