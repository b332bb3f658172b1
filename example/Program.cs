// The start: plays the engine's part for the scripts. Each argument names the tag of the plate
// that the ball touches next; after each contact it runs half a second of frames and prints what
// the scripts wrote.
using System;
using System.Linq;
using UnityEngine;

PlateScene scene = new PlateScene();
foreach (string tag in args)
{
    if (!PlateScene.Hit(tag, scene.ball))
    {
        Console.WriteLine(tag + ": no plate left");
        continue;
    }
    PlateScene.Run(0.5f);
    Console.WriteLine($"{tag}: score \"{scene.score.text}\" kick \"{scene.kick.text}\" label \"{scene.label.text}\" shown {scene.label.color.a > 0} hits {ReInstantiate.objectCounter}");
}
PlateScene.Run(3f);
string[] left = PlateScene.PlateTags.Where(t => GameObject.FindGameObjectWithTag(t) != null).ToArray();
Console.WriteLine($"image y {scene.image.transform.localPosition.y}; plates left: {string.Join(" ", left)}");

/// <summary>
/// The scene that the scripts expect: the texts, the label, the image, the seven plates and the
/// ball, with every Start run.
/// </summary>
public class PlateScene
{
    // 50 frames a second.
    public const float FrameLength = 0.02f;
    public static readonly string[] PlateTags = { "Plus10", "Plus2", "Minus50", "twoSec", "fiveSec", "tenSec", "minusfiveSec" };

    public readonly UnityEngine.UI.Text score;
    public readonly UnityEngine.UI.Text kick;
    public readonly TextMesh label;
    public readonly GameObject image;
    public readonly Collider ball;

    public PlateScene()
    {
        Engine.NewScene();
        score = Add<UnityEngine.UI.Text>("score");
        kick = Add<UnityEngine.UI.Text>("kick");
        label = Add<TextMesh>("display");
        Add<ReInstantiate>("Untagged");
        image = Add<ImageMove>("Untagged").gameObject;
        image.transform.localPosition = new Vector3(0, 5, 0);
        Add<PlateDetectionTwo>("Plus10");
        Add<PlateDetectionSix>("Plus2");
        Add<PlateDetectionThree>("Minus50");
        Add<PlatePlus2>("twoSec");
        Add<PlatePlus5>("fiveSec");
        Add<PlatePlus10>("tenSec");
        Add<PlateMinus5>("minusfiveSec");
        ball = Add<Collider>("Ball");
        Run(FrameLength);
    }

    public static T Add<T>(string tag) where T : Component, new()
    {
        return new GameObject { tag = tag }.AddComponent<T>();
    }

    public static void Run(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds / FrameLength); i++)
        {
            Engine.RunFrame(FrameLength);
        }
    }

    // Delivers the collider's trigger contact to the plate with the tag, as the physics engine
    // would; false when no such plate is left.
    public static bool Hit(string tag, Collider other)
    {
        GameObject plate = GameObject.FindGameObjectWithTag(tag);
        plate?.SendMessage("OnTriggerEnter", other);
        return plate != null;
    }
}
