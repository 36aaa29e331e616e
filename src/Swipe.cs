using UnityEngine;

/// <summary>
/// Reads the pointer and reports one swipe a drag, by its larger axis, once the drag leaves the dead
/// zone. The swipe holds for that frame only.
/// </summary>
public class Swipe : MonoBehaviour
{
    // Pixels from where the drag began.
    private const float deadZone = 100;

    private bool isDragging;
    private Vector3 startTouch;

    public bool SwipeLeft { get; private set; }
    public bool SwipeRight { get; private set; }
    public bool SwipeUp { get; private set; }

    // Update is called once per frame
    void Update()
    {
        SwipeLeft = SwipeRight = SwipeUp = false;

        if(Input.GetMouseButtonDown(0))
        {
            isDragging = true;
            startTouch = Input.mousePosition;
        }

        Vector3 delta = Input.mousePosition - startTouch;
        if(isDragging && delta.magnitude > deadZone)
        {
            // Nothing calls for down, so a drag down reports nothing.
            if(Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
            {
                SwipeLeft = delta.x < 0;
                SwipeRight = delta.x > 0;
            }
            else
            {
                SwipeUp = delta.y > 0;
            }
            isDragging = false;
        }

        if(Input.GetMouseButtonUp(0))
        {
            isDragging = false;
        }
    }
}
