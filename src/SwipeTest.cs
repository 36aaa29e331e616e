using UnityEngine;

public class SwipeTest : MonoBehaviour
{

    public Swipe swipeControls;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Separate ifs, not else-if, so several directions can print in one frame.
        if(swipeControls.SwipeLeft)
        {
            print("Left");
        }

        if(swipeControls.SwipeRight)
        {
            print("Right");
        }

        if(swipeControls.SwipeUp)
        {
            print("Up");
        }
    }
}
