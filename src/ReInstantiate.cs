/*
 * Holds hit state shared with the plate scripts; Start resets both fields to zero and false.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ReInstantiate : MonoBehaviour
{
    public static int objectCounter = 0;
    public static bool contValue = false;

    // Use this for initialization
    void Start()
    {
        objectCounter = 0;
        contValue = false;
    }

}
