/*
 * Adds ten seconds to the shared time limit when a Ball enters a plate tagged tenSec, then spins
 * the plate and destroys it 2.5 seconds later. Start caches the label tagged kick and the shared
 * display. OnTriggerEnter updates TimerText and ReInstantiate and schedules DisableText to hide
 * the display after 1.3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlatePlus10 : MonoBehaviour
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

    // Ball Collision detection
    private void OnTriggerEnter(Collider other)
    {
        // Both tags must match and collisionOnce must still be false. A plate counts only once,
        // even if the ball enters its trigger again while it spins.
        if (other.gameObject.tag == "Ball" && gameObject.tag == "tenSec" && !collisionOnce)
        {
            touched = true;

            ReInstantiate.contValue = true;
            ReInstantiate.objectCounter += 1;
            // A limit of 20 becomes 30.
            TimerText.timeLimit += 10.0f;

            scoreText.text = "Score " + TimerText.timeLimit;

            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("+10sec");

            collisionOnce = true;

            Invoke("DisableText", 1.3f);
        }
    }

    private void DisableText()
    {
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
}
