/*
 * Deducts points when a Ball enters a plate tagged Minus50, then spins the plate and destroys it
 * after 2.5 seconds. Start caches the score label and the shared display. OnTriggerEnter resets
 * ReInstantiate.objectCounter, lowers Shoot.ScoreCounter and shows the penalty. Update runs the
 * spin and the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlateDetectionThree : MonoBehaviour
{
    private Text scoreText;
    private GameObject displayScore;
    private bool touched;
    private bool collisionOnce;
    private float timer = 2.5f;

    // Use this for initialization
    void Start()
    {
        scoreText = GameObject.FindGameObjectWithTag("score").GetComponent<Text>();
        displayScore = GameObject.FindGameObjectWithTag("display");
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (touched)
        {
            // Spins at 30 × 5 = 150 degrees per second about the y axis, scaled by frame time.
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

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Ball" && gameObject.tag == "Minus50" && !collisionOnce)
        {
            touched = true;
            ReInstantiate.objectCounter = 0;          
            // At level 2 this removes 100; nothing here keeps the score from dropping below zero.
            Shoot.ScoreCounter -= (50 * Shoot.levelCounter);

            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("-" + 50 + "X" + Shoot.levelCounter);  //plate count
            // Unlike the bonus plates, this sets the label to the bare number with no prefix.
            scoreText.text = "" + Shoot.ScoreCounter;
            collisionOnce = true;

            Invoke("DisableText", 1.3f);
        }
    }

    private void DisableText()
    {
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
}
