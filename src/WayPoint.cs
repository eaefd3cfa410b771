/*
 * Draws the waypoint.png icon at this object's position so the point shows in the editor's scene
 * view.
 */
using System;
using UnityEngine;
[Serializable]
public class WayPoint : MonoBehaviour
{
    public WayPoint()
    {
    }
    public virtual void OnDrawGizmos()
    {
        Gizmos.DrawIcon(base.transform.position, "waypoint.png");
    }
    public virtual void Main()
    {
    }
}
