/*
 * Awards ten points per level when a Ball enters a plate tagged Plus10, then spins the plate and
 * destroys it. Start hides the shared display. OnTriggerEnter bumps the ReInstantiate counters and
 * Shoot.ScoreCounter, shows the award and schedules DisableText. Update counts down from 2.5
 * seconds once touched is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlateDetectionTwo : MonoBehaviour {
    private Text scoreText;
    private GameObject displayScore;
    private bool touched;
    private bool collisionOnce;
    private float timer = 2.5f;

	// Use this for initialization
	void Start () {
        scoreText = GameObject.FindGameObjectWithTag("score").GetComponent<Text>();
        displayScore = GameObject.FindGameObjectWithTag("display");
        displayScore.GetComponent<TextMesh>().color = new Color(51, 255, 0.0f, 0.0f);
    }
	
	// Update is called once per frame
	void Update () {
		if (touched)
        {
            gameObject.transform.Rotate(0, 30 * Time.deltaTime * 5.0f, 0);

            // timer only drops while touched, so a plate that is never hit stays in the scene.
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
        if (other.gameObject.tag == "Ball" && gameObject.tag == "Plus10" && !collisionOnce)
        {
            touched = true;

            ReInstantiate.objectCounter += 1;
            ReInstantiate.contValue = true;
            // At level 4 this adds 40 and the display reads +10X4.
            Shoot.ScoreCounter += (10 * Shoot.levelCounter);

            // 51/255 is about 0.2; with full green and alpha 1 the display shows until DisableText
            // sets alpha back to 0.
            displayScore.GetComponent<TextMesh>().color = new Color(51 / 255.0f, 1.0f, 0.0f, 1.0f);
            displayScore.GetComponent<TextMesh>().text = ("+" + 10 + "X" + Shoot.levelCounter);//plate count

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
