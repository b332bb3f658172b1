/*
 * Awards points when a Ball enters this plate's trigger, then spins the plate and destroys it.
 * Start caches the score label and the shared display text. OnTriggerEnter updates the static
 * counters in ReInstantiate and Shoot and schedules DisableText. Update spins the plate once
 * touched is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlateDetectionSix : MonoBehaviour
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
        // An alpha of 0 keeps the shared display hidden until a hit.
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

    private void OnTriggerEnter(Collider other)
    {
        // collisionOnce stops later entries from scoring again. At level 3 this adds 6 and the
        // display reads +2X3.
        if (other.gameObject.tag == "Ball" && gameObject.tag == "Plus2" && !collisionOnce)
        {
            touched = true;
            
            ReInstantiate.objectCounter += 1;
            ReInstantiate.contValue = true;
            Shoot.ScoreCounter += (2 * Shoot.levelCounter);

            scoreText.text = "Score " + Shoot.ScoreCounter;

            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("+" + 2 + "X" + Shoot.levelCounter);  //plate count

            collisionOnce = true;

            // Invoke finds the method by name, so renaming DisableText breaks it; the 1.3 s delay
            // ends before the 2.5 s destroy.
            Invoke("DisableText", 1.3f);
        }
    }

    private void DisableText()
    {
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
}
