using UnityEngine;
using Xunit;

// The scripts keep static state and the stand-in keeps one scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    private static void Run(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            Engine.RunFrame(0.02f);
        }
    }

    [Fact]
    public void ImageMoveSlidesToLocalYZeroInTimeWithXAndZKept()
    {
        Engine.NewScene();
        GameObject image = new GameObject();
        image.transform.localPosition = new Vector3(1, 5, 2);
        image.AddComponent<ImageMove>();

        Run(40);
        Assert.Equal(2.5f, image.transform.localPosition.y, 0.001f);
        Run(40);
        Assert.Equal(0f, image.transform.localPosition.y, 0.001f);
        Run(1);
        Assert.Equal(new Vector3(1, 0, 2), image.transform.localPosition);
    }

    [Fact]
    public void ReInstantiateResetsTheSharedHitStateWhenTheSceneStarts()
    {
        ReInstantiate.objectCounter = 4;
        ReInstantiate.contValue = true;
        Engine.NewScene();
        new GameObject().AddComponent<ReInstantiate>();

        Run(1);
        Assert.Equal(0, ReInstantiate.objectCounter);
        Assert.False(ReInstantiate.contValue);
    }
}
