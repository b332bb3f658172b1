/*
 * Cuts five seconds from the shared time limit when a Ball enters a plate tagged minusfiveSec,
 * then spins the plate and destroys it. Start looks up a label tagged kick and the shared display.
 * OnTriggerEnter changes TimerText.timeLimit and the ReInstantiate counters. Update finishes the
 * spin and DisableText hides the display.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlateMinus5 : MonoBehaviour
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

    //-5 sec detection
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Ball" && gameObject.tag == "minusfiveSec" && (!collisionOnce))
        {
            touched = true;

            ReInstantiate.objectCounter += 1;
            ReInstantiate.contValue = true;
            // A limit of 12 becomes 7; nothing here keeps it from going below zero.
            TimerText.timeLimit -= 5.0f; 

            // The label shows the new time limit after the word Score.
            scoreText.text = "Score " + TimerText.timeLimit;
           
            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("-5sec");

            collisionOnce = true;

            Invoke("DisableText", 1.3f);
        }
    }

    private void DisableText()
    {
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
}
