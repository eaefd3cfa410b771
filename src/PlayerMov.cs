/*
 * Keeps its own object within x -1.4..1.5 and y -2.8..1.8. For each touch that begins or moves
 * over any collider, it moves the assigned object under the finger and removes the object tagged
 * Pause.
 */
using System;
using UnityEngine;
[Serializable]
public class PlayerMov : MonoBehaviour
{
    public GameObject @object;
    public PlayerMov()
    {
    }

    public virtual void Update()
    {
        Ray ray;
        RaycastHit raycastHit;
        Vector3 origin;
        float clamped = Mathf.Clamp(base.transform.position.x, -1.4f, 1.5f);
        Vector3 position = base.transform.position;
        position.x = clamped;
        base.transform.position = position;
        clamped = Mathf.Clamp(base.transform.position.y, -2.8f, 1.8f);
        position = base.transform.position;
        position.y = clamped;
        base.transform.position = position;
        int i = 0;
        Touch[] touches = Input.touches;
        // Every active touch is handled, so with several fingers the last one processed decides
        // the position.
        for (int length = touches.Length; i < length; i++)
        {
            ray = Camera.main.ScreenPointToRay(touches[i].position);
            // A touch counts only if its ray hits some collider within 100 units.
            if (Physics.Raycast(ray, out raycastHit, 100))
            {
                if (touches[i].phase == TouchPhase.Began || touches[i].phase == TouchPhase.Moved)
                {
                    // This is the camera-space depth of the world origin; subtracting 0.5 puts the
                    // object half a unit nearer the camera than that plane.
                    origin = Camera.main.transform.InverseTransformPoint(0, 0, 0);
                    this.@object.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(touches[i].position.x, touches[i].position.y, origin.z - 0.5f));
                    Destroy(GameObject.FindWithTag("Pause"));
                }
            }
        }
    }
    public virtual void Main()
    {
    }
}
