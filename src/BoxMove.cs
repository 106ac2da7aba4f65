/*
 * Steers a rigidbody with the arrow keys. Each physics step, holding left or right adds torque
 * about the local x axis in opposite directions, and holding up adds force along local negative x;
 * both scale with turn or thrust and the frame time. Start first sets the rigidbody's centre of
 * mass to a marker transform's local position.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BoxMove : MonoBehaviour
{
    public float thrust;
    public float turn;
    public Transform centerOfMass;

    public void Start()
    {
        this.COG();
    }

    public void FixedUpdate()
    {
        Debug.Log(this.rigidbody.velocity);
        if (Input.GetKey("left"))
        {
            this.rigidbody.AddRelativeTorque(-Vector3.right * this.turn * Time.deltaTime);
        }
        if (Input.GetKeyUp("left"))
        {
        }
        if (Input.GetKeyUp("right"))
        {
            base.transform.Rotate(Vector3.up * 0);
        }
        if (Input.GetKey("right"))
        {
            this.rigidbody.AddRelativeTorque(Vector3.right * this.turn * Time.deltaTime);
        }
        if (Input.GetKey("up"))
        {
            this.rigidbody.AddRelativeForce(-Vector3.right * this.thrust * Time.deltaTime);
        }
        if (Input.GetKeyUp("up"))
        {
        }
        if (Input.GetKey("down"))
        {
        }
        if (Input.GetKeyUp("down"))
        {
        }
    }

    public void COG()
    {
        // Throws an exception if no marker transform has been assigned to centerOfMass.
        this.rigidbody.centerOfMass = this.centerOfMass.localPosition;
    }

    public BoxMove()
    {
        this.thrust = 10f;
        this.turn = 30f;
    }
}
