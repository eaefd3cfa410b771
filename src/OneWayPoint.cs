/*
 * Steers its rigidbody toward a waypoint at a fixed speed and stops it within 0.3 units, while
 * holding its own position inside a small box.
 */
using System;
using UnityEngine;
[Serializable]
public class OneWayPoint : MonoBehaviour
{
    public Transform waypoint;
    public float speed;
    public OneWayPoint()
    {
        this.speed = 10;
    }

    public virtual void Update()
    {
        // Clamping comes first, keeping x within -1.3..1.3 and y within 0.5..4 before the heading
        // is computed.
        float clamped = Mathf.Clamp(base.transform.position.y, 0.5f, 4);
        Vector3 position = base.transform.position;
        position.y = clamped;
        base.transform.position = position;
        clamped = Mathf.Clamp(base.transform.position.x, -1.3f, 1.3f);
        position = base.transform.position;
        position.x = clamped;
        base.transform.position = position;
        Vector3 toWaypoint = this.waypoint.position - base.transform.position;
        Vector3 velocity = this.rigidbody.velocity;
        // Example: 2 units away at speed 10 gives a velocity of 10 toward the waypoint; 0.2 units
        // away gives zero, which ends the approach.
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
