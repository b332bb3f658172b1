/*
 * Tests two scripts alone in a bare scene: ImageMove's slide of the local y to 0, and
 * ReInstantiate clearing its shared counters when its Start runs.
 */
using UnityEngine;
using Xunit;

// The scripts keep static state and the stand-in keeps one scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    [Fact]
    public void ImageMoveSlidesToLocalYZeroInTimeWithXAndZKept()
    {
        Engine.NewScene();
        GameObject image = new GameObject();
        image.transform.localPosition = new Vector3(1, 5, 2);
        image.AddComponent<ImageMove>();

        // 2.5 at 0.8 s and 0 at 1.6 s show a steady slide from 5 to 0 over 1.6 s.
        PlateScene.Run(0.8f);
        Assert.Equal(2.5f, image.transform.localPosition.y, 0.001f);
        PlateScene.Run(0.8f);
        Assert.Equal(0f, image.transform.localPosition.y, 0.001f);
        PlateScene.Run(PlateScene.FrameLength);
        Assert.Equal(new Vector3(1, 0, 2), image.transform.localPosition);
    }

    [Fact]
    public void ReInstantiateResetsTheSharedHitStateWhenTheSceneStarts()
    {
        // Set away from their start values so that the reset shows.
        ReInstantiate.objectCounter = 4;
        ReInstantiate.contValue = true;
        Engine.NewScene();
        new GameObject().AddComponent<ReInstantiate>();

        PlateScene.Run(PlateScene.FrameLength);
        Assert.Equal(0, ReInstantiate.objectCounter);
        Assert.False(ReInstantiate.contValue);
    }
}
