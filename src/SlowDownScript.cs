/*
 * Applies hazard effects to a bike. Trigger contacts with slow spots and mines, and hit and
 * collision methods called from elsewhere, cut speed and thrust through static Car fields. They
 * also start shield-subtract coroutines and flash the bike and rider models. A mine sets timer and
 * setTime, and a collision sets timer2; Update then calls BoomTimer or CollideTimer once that time
 * passes, and both restore thrust to the value Start captured. The static energyStop, shared by
 * every instance, blocks the trigger, Shot and LaserHit effects while set, but not the collision
 * methods.
 */
using System;
using UnityEngine;

[Serializable]
public class SlowDownScript : MonoBehaviour
{
	public UnityEngine.GameObject BikeObject;
	public int boomPower;
	public float explodeTime;
	public float setTime;
	public bool timer;
	/// <summary>
	/// Delay in seconds that BallCollided adds to Time.time for setTime2; 0.8 means a hit at 5.0 s
	/// is released on the first frame after 5.8 s.
	/// </summary>
	private float collideTime;
	public float setTime2;
	public bool timer2;
	public float startThrust;
	public int hit;
	/// <summary>
	/// Static, so one value gates every instance; Start and the static constructor reset it to
	/// false.
	/// </summary>
	public static bool energyStop;
	public GameObject mineShot;
	public GameObject slowBump;
	public GameObject laser;
	public GameObject BikeModel;
	public GameObject RiderModel;
	public GameObject shot;
	public SlowDownScript()
	{
		boomPower = 80000000;
		explodeTime = 1;
		collideTime = 0.8f;
	}

	public virtual void Start()
	{
		// Car.thrust is static and zeroed on hits, so its starting value is kept here for
		// BoomTimer and CollideTimer to restore.
		startThrust = Car.thrust;
		energyStop = false;
	}

	public virtual void Update()
	{
		// Fires only after setTime has passed; BoomTimer clears timer, so each mine blast is
		// undone once.
		if (timer && !(Time.time <= setTime))
		{
			BoomTimer();
		}
		if (timer2 && !(Time.time <= setTime2))
		{
			CollideTimer();
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (!energyStop)
		{
			if (other.tag == "SlowSpot")
			{
				slowBump.audio.Play();
				Car.slowSpeed = 0.5f;
				StartCoroutine(BikeObject.GetComponent<Car>().ShieldSubtract(25));
				StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
				StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
			}
			if (other.tag == "Mine")
			{
				timer = true;
				mineShot.audio.Play();
				// With explodeTime 1, a mine hit at 12.3 s is undone on the first frame after 13.3
				// s.
				setTime = Time.time + explodeTime;
				Car.slowSpeed = 0.5f;
				Car.thrustMultiply = 0;
				Car.thrust = 0;
				// Vector3 is a struct, so the force is copied, its forward component cleared, then
				// written back to stop forward push.
				Vector3 relativeForce = rigidbody.constantForce.relativeForce;
				relativeForce.z = 0;
				rigidbody.constantForce.relativeForce = relativeForce;
				Car.boom = true;
				rigidbody.AddForce(0, 50000, 0, ForceMode.Impulse);
				rigidbody.AddRelativeForce(0, 0, UnityEngine.Random.Range(-20000, 20000), ForceMode.Impulse);
				rigidbody.AddRelativeTorque(UnityEngine.Random.Range(-50000, 50000), 0, UnityEngine.Random.Range(-80000, 80000), ForceMode.Impulse);
				// Gravity is switched on for the launch; BoomTimer switches it off again and
				// pushes the bike back down.
				rigidbody.useGravity = true;
				StartCoroutine(BikeObject.GetComponent<Car>().ShieldSubtract(150));
				StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
				StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
			}
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (!energyStop)
		{
			if (other.tag == "SlowSpot")
			{
				// Leaving either zone restores full speed, but a mine leaves thrust at zero until
				// BoomTimer runs.
				Car.slowSpeed = 1;
			}
			if (other.tag == "Mine")
			{
				Car.slowSpeed = 1;
			}
		}
	}

	public virtual void BoomTimer()
	{
		timer = false;
		rigidbody.useGravity = false;
		rigidbody.AddForce(0, -50000, 0, ForceMode.Impulse);
		Car.slowSpeed = 1;
		Car.thrust = startThrust;
		Car.boom = false;
	}

	public virtual void CollideTimer()
	{
		timer2 = false;
		// Undoes the collision stop: thrustDown returns to true, while canBoost is not set back
		// here.
		Car.collided = false;
		Car.slowSpeed = 1;
		Car.thrust = startThrust;
		Car.boom = false;
		Car.thrustDown = true;
	}

	public virtual void Shot()
	{
		if (!energyStop)
		{
			rigidbody.AddForce(0, 5000, 1000, ForceMode.Impulse);
			hit++;
			shot.audio.Play();
			StartCoroutine(BikeObject.GetComponent<Car>().ShieldSubtract(25));
			StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
			StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
		}
	}

	public virtual void Collided()
	{
		// Shares its stop steps with BallCollided and WallCollided; setting timer2 hands the
		// release to CollideTimer through Update.
		Car.collided = true;
		timer2 = true;
		Car.slowSpeed = 0.5f;
		Car.thrustMultiply = 0;
		Car.thrust = 0;
		BikeObject.GetComponent<Car>().canBoost = false;
		Car.thrustDown = false;
		Vector3 relativeForce = rigidbody.constantForce.relativeForce;
		relativeForce.z = 0;
		rigidbody.constantForce.relativeForce = relativeForce;
		StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
		StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
	}

	public virtual void BallCollided()
	{
		setTime2 = Time.time + collideTime;
		Car.collided = true;
		timer2 = true;
		Car.slowSpeed = 0.5f;
		Car.thrustMultiply = 0;
		Car.thrust = 0;
		BikeObject.GetComponent<Car>().canBoost = false;
		Car.thrustDown = false;
		Vector3 relativeForce = rigidbody.constantForce.relativeForce;
		relativeForce.z = 0;
		rigidbody.constantForce.relativeForce = relativeForce;
		StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
		StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
	}

	public virtual void WallCollided()
	{
		Car.collided = true;
		timer2 = true;
		Car.impact = true;
		Car.slowSpeed = 0.5f;
		Car.thrustMultiply = 0;
		Car.thrust = 0;
		BikeObject.GetComponent<Car>().canBoost = false;
		Car.thrustDown = false;
		Vector3 relativeForce = rigidbody.constantForce.relativeForce;
		relativeForce.z = 0;
		rigidbody.constantForce.relativeForce = relativeForce;
		StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
		StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
	}

	public virtual void LaserHit()
	{
		if (!energyStop)
		{
			laser.audio.Play();
			StartCoroutine(BikeObject.GetComponent<Car>().ShieldSubtract(150));
			StartCoroutine(BikeModel.GetComponent<HitMaterial>().hit());
			StartCoroutine(RiderModel.GetComponent<HitMaterial>().hit());
		}
	}

	public virtual void FloorCollided()
	{
	}

	static SlowDownScript()
	{
		energyStop = false;
	}
}
