/*
 * Drives its rigidbody straight at the assigned waypoint at speed units per second, with no
 * position clamp, and stops it once it is within 0.3 units.
 */
using System;
using UnityEngine;
[Serializable]
public class OneWayPointEnemy : MonoBehaviour
{
    public Transform waypoint;
    public float speed;
    public OneWayPointEnemy()
    {
        this.speed = 10;
    }

    public virtual void Update()
    {
        Vector3 toWaypoint = this.waypoint.position - base.transform.position;
        Vector3 velocity = this.rigidbody.velocity;
        // Speed stays at full value right up to 0.3 units and then drops straight to zero, with no
        // easing.
        if (toWaypoint.magnitude >= 0.3f)
        {
            velocity = toWaypoint.normalized * this.speed;
        }
        else
        {
            velocity = Vector3.zero;
        }
        this.rigidbody.velocity = velocity;
    }
    public virtual void Main()
    {
    }
}
