/*
 * Adds two seconds to the shared time limit when a Ball enters a plate tagged twoSec, then spins
 * the plate for 2.5 seconds and destroys it. Start caches the kick label and the shared display.
 * OnTriggerEnter updates TimerText and ReInstantiate. DisableText hides the display 1.3 seconds
 * after a hit.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlatePlus2 : MonoBehaviour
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
        // Alpha 0 hides the shared display until a hit.
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (touched)
        {
            gameObject.transform.Rotate(0, 30 * Time.deltaTime * 5.0f, 0);

            timer -= Time.deltaTime;
            // Once about 2.5 seconds of frame time have passed, the plate is destroyed. Because
            // timer only falls while touched, a plate that is never hit stays.
            if (timer < 0)
            {
                touched = false;
                Destroy(gameObject);
                timer = 2.5f;
            }
        }
    }

    //Plus 2sec Detection
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Ball" && gameObject.tag == "twoSec" && !collisionOnce)
        {
            touched = true;

            ReInstantiate.contValue = true;
            ReInstantiate.objectCounter += 1;
            TimerText.timeLimit += 2.0f;

            scoreText.text = "Score " + TimerText.timeLimit;

            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("+2sec");

            collisionOnce = true;

            Invoke("DisableText", 1.3f);
        }
    }

    private void DisableText()
    {
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
}
