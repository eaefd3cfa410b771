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

    //Unity Method
    public virtual void Update()
    {
        // Clamping comes first, keeping x within -1.3..1.3 and y within 0.5..4 before the heading
        // is computed.
        float num2 = Mathf.Clamp(base.transform.position.y, 0.5f, 4);
        Vector3 position = base.transform.position;
        position.y = num2;
        base.transform.position = position;
        num2 = Mathf.Clamp(base.transform.position.x, -1.3f, 1.3f);
        Vector3 vector8 = base.transform.position;
        vector8.x = num2;
        base.transform.position = vector8;
        Vector3 position2 = this.waypoint.position;
        Vector3 vector2 = position2 - base.transform.position;
        Vector3 velocity = this.rigidbody.velocity;
        // Example: 2 units away at speed 10 gives a velocity of 10 toward the waypoint; 0.2 units
        // away gives zero, which ends the approach.
        if (vector2.magnitude >= 0.3f)
        {
            velocity = vector2.normalized * this.speed;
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
