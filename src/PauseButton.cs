/*
 * Pauses the game when the Menu key goes down by zeroing timeScale and spawning the pause UI, and
 * resumes when a click hits the collider named PauseCube.
 */
using System;
using UnityEngine;
[Serializable]
public class PauseButton : MonoBehaviour
{
    public GameObject Resume;
    public Transform pauseUI;
    public PauseButton()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Menu))
        {
            this.pause();
        }
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit raycastHit;
            // The ray reaches 20 units, and only the collider's name decides the match.
            if (Physics.Raycast(ray, out raycastHit, 20) && raycastHit.collider.name == "PauseCube")
            {
                Time.timeScale = 1;
            }
        }
    }
    public virtual void pause()
    {
        Time.timeScale = 0;
        Instantiate(this.pauseUI);
    }
    public virtual void Main()
    {
    }
}
