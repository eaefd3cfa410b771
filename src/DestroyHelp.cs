using System;
using UnityEngine;

[System.Serializable]
public class DestroyHelp : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        UnityEngine.Object.Destroy(gameObject, (float)2);
    }

    public DestroyHelp()
    {
    }

    public virtual void Main()
    {
    }
}
