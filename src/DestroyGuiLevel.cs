using System;
using UnityEngine;

[System.Serializable]
public class DestroyGuiLevel : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        UnityEngine.Object.Destroy(gameObject, (float)2);
    }

    public DestroyGuiLevel()
    {
    }

    public virtual void Main()
    {
    }
}
