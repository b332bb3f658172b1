/*
 * Tests the plate scripts through PlateScene: a test sets the static counters it relies on,
 * delivers a ball contact with PlateScene.Hit, runs frames, then reads the text the plate wrote,
 * the label and ReInstantiate.objectCounter. Each test builds a new scene, but the statics of
 * Shoot and TimerText carry over between tests, so each test sets them first.
 */
using UnityEngine;
using Xunit;

public class PlateTests
{
    private readonly PlateScene scene = new PlateScene();

    // Delivers the ball's contact, runs half a second and reads what the plate wrote.
    private string Hit(string tag, UnityEngine.UI.Text text)
    {
        PlateScene.Hit(tag, scene.ball);
        PlateScene.Run(0.5f);
        return $"{text.text} | {scene.label.text} | {ReInstantiate.objectCounter}";
    }

    [Fact]
    public void ScorePlatesAddOrTakePointsTimesTheLevel()
    {
        Shoot.ScoreCounter = 0;
        Shoot.levelCounter = 3;

        // Level 3 multiplies each plate: 0 + 10×3 = 30, then 30 + 2×3 = 36, then 36 − 50×3 = −114.
        Assert.Equal("30 | +10X3 | 1", Hit("Plus10", scene.score));
        Assert.Equal("Score 36 | +2X3 | 2", Hit("Plus2", scene.score));
        Assert.Equal("-114 | -50X3 | 0", Hit("Minus50", scene.score));
        Assert.Equal(-114, Shoot.ScoreCounter);
    }

    [Fact]
    public void TimePlatesAddOrTakeSeconds()
    {
        TimerText.timeLimit = 20;

        // From 20 seconds: 20 + 2 = 22, + 5 = 27, + 10 = 37, − 5 = 32.
        Assert.Equal("Score 22 | +2sec | 1", Hit("twoSec", scene.kick));
        Assert.Equal("Score 27 | +5sec | 2", Hit("fiveSec", scene.kick));
        Assert.Equal("Score 37 | +10sec | 3", Hit("tenSec", scene.kick));
        Assert.Equal("Score 32 | -5sec | 4", Hit("minusfiveSec", scene.kick));
        Assert.Equal(32, TimerText.timeLimit);
    }

    [Fact]
    public void APlateCountsOnlyTheFirstBallContact()
    {
        Shoot.ScoreCounter = 0;
        Shoot.levelCounter = 1;
        // A collider without the "Ball" tag must change nothing.
        PlateScene.Hit("Plus10", PlateScene.Add<Collider>("Untagged"));
        Assert.Equal(0, Shoot.ScoreCounter);

        Hit("Plus10", scene.score);
        // A second contact on the same plate adds no points and no count.
        Hit("Plus10", scene.score);
        Assert.Equal(10, Shoot.ScoreCounter);
        Assert.Equal(1, ReInstantiate.objectCounter);
    }

    [Fact]
    public void AHitPlateShowsItsLabelSpinsAndIsGoneAfterItsTime()
    {
        // Found before the hit, so the same object can be checked for after its label hides.
        GameObject plate = GameObject.FindGameObjectWithTag("tenSec");
        Assert.Equal(0, scene.label.color.a);
        PlateScene.Hit("tenSec", scene.ball);
        PlateScene.Run(1.2f);
        Assert.True(scene.label.color.a > 0);

        PlateScene.Run(0.2f);
        Assert.Equal(0, scene.label.color.a);
        Assert.NotEqual(0, plate.transform.localEulerAngles.y);
        Assert.Same(plate, GameObject.FindGameObjectWithTag("tenSec"));

        PlateScene.Run(1.2f);
        Assert.Null(GameObject.FindGameObjectWithTag("tenSec"));
    }
}
