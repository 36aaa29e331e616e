/*
 * Shows exactly one of three background objects when the object awakes, choosing it from static
 * flags on ScoreManager and hiding the other two.
 */
using UnityEngine;

public class ThemeSetOnAwake : MonoBehaviour
{
    public GameObject desertBg;
    public GameObject urbanBg;
    public GameObject resortBg;
    void Awake()
    {
        // The desert flag is checked first, so it wins if both flags are set; urban is the
        // fallback when neither is set.
        if(ScoreManager.isDesert == true)
        {
            desertBg.SetActive(true);
            urbanBg.SetActive(false);
            resortBg.SetActive(false);

        }
        else if(ScoreManager.isResort == true){

            desertBg.SetActive(false);
            urbanBg.SetActive(false);
            resortBg.SetActive(true);

        }
        else
        {
            urbanBg.SetActive(true);
            desertBg.SetActive(false);
            resortBg.SetActive(false);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
