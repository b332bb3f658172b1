/*
 * Adds five seconds to the shared time limit when a Ball enters a plate tagged fiveSec, then spins
 * the plate and destroys it. Start caches the kick label and the shared display. OnTriggerEnter
 * marks the plate touched, updates TimerText and ReInstantiate and shows +5sec. Update spins the
 * plate and DisableText hides the display.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlatePlus5 : MonoBehaviour
{
    private Text scoreText;
    private GameObject displayScore;
    private bool touched;
    private bool collisionOnce;
    private float timer = 2.5f;

    // Use this for initialization
    void Start()
    {
        scoreText = GameObject.FindGameObjectWithTag("kick").GetComponent<Text>();
        displayScore = GameObject.FindGameObjectWithTag("display");
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (touched)
        {
            // 150 degrees per second about y; over the 2.5 second countdown that is about 375
            // degrees.
            gameObject.transform.Rotate(0, 30 * Time.deltaTime * 5.0f, 0);

            timer -= Time.deltaTime;
            if (timer < 0)
            {
                touched = false;
                Destroy(gameObject);
                timer = 2.5f;
            }
        }
    }

    //5 sec detection
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Ball" && gameObject.tag == "fiveSec" && !collisionOnce)
        {
            touched = true;

            ReInstantiate.objectCounter += 1;
            ReInstantiate.contValue = true;
            TimerText.timeLimit += 5.0f;

            scoreText.text = "Score " + TimerText.timeLimit;

            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("+5sec");

            collisionOnce = true;

            // DisableText is found by name and runs at 1.3 seconds, before the 2.5 second destroy.
            Invoke("DisableText", 1.3f);
        }
    }

    private void DisableText()
    {
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
}
