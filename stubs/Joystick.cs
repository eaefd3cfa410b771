// Stand-in for the touch pad that the player scripts read (not the original pad): a screen zone that the
// host sets, pressed while a touch is inside it.
using UnityEngine;

public class Joystick : MonoBehaviour
{
    /// <summary>Pixels from the bottom left of the screen.</summary>
    public Rect zone;

    public bool IsFingerDown() => Finger().HasValue;

    /// <summary>The touch's offset from the zone's centre, -1..1 on each axis; zero with no touch.</summary>
    public Vector2 position
    {
        get
        {
            if (!(Finger() is Touch touch))
                return new Vector2(0, 0);
            return new Vector2((touch.position.x - zone.x) * 2 / zone.width - 1, (touch.position.y - zone.y) * 2 / zone.height - 1);
        }
    }

    Touch? Finger()
    {
        foreach (var touch in Input.touches)
            if (zone.Contains(touch.position))
                return touch;
        return null;
    }
}
