/*
 * Eases this object toward the target plus an offset on x and y each frame, leaving z unchanged.
 * It runs in LateUpdate, so it sees the target's position after all Update movement.
 */
using System;
using UnityEngine;
[Serializable]
public class teste : MonoBehaviour
{
    public Transform target;
    public float smoothTime;
    public float xOffset;
    public float yOffset;
    private Transform thisTransform;
    private Vector2 velocity;
    public teste()
    {
        this.smoothTime = 0.3f;
        this.xOffset = 1f;
        this.yOffset = 1f;
    }

    public virtual void Start()
    {
        this.thisTransform = base.transform;
    }
    public virtual void LateUpdate()
    {
        // The blend factor is deltaTime * smoothTime: at 60 frames per second, 0.0167 * 0.3 ≈
        // 0.005, so each frame closes about half a percent of the gap.
        float eased = Mathf.Lerp(this.thisTransform.position.x, target.position.x + this.xOffset, Time.deltaTime * this.smoothTime);
        Vector3 position = this.thisTransform.position;
        position.x = eased;
        this.thisTransform.position = position;
        eased = Mathf.Lerp(this.thisTransform.position.y, target.position.y + this.yOffset, Time.deltaTime * this.smoothTime);
        position = this.thisTransform.position;
        position.y = eased;
        this.thisTransform.position = position;
    }
    public virtual void Main()
    {
    }
}
