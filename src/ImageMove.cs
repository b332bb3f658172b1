using UnityEngine;

public class ImageMove : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Slides the local y position to 0 at a constant speed over 1.6 seconds, with x and z
        // kept.
        iTween.MoveTo(gameObject, iTween.Hash("y", 0, "islocal", true, "easetype", iTween.EaseType.linear, "time", 1.6f));
    }

    // Update is called once per frame
    void Update()
    {
     
    }
}
