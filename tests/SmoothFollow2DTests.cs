/*
 * Checks the camera controller through Start and Update, with six new vehicles for each case.
 * Start is expected to follow the vehicle numbered by "selected" (1 to 6) and hide the other five,
 * or else keep the preset target and hide none, and to set sleepTimeout to -1. Update is expected
 * to copy the target's x and y and keep the camera's z.
 */
using UnityEngine;
using Xunit;

public class SmoothFollow2DTests
{
    private readonly GameObject[] cars = new GameObject[6];
    private readonly Transform inspectorTarget = new Transform();

    /// <summary>
    /// Builds new vehicles on each call, so visibility set by one case cannot leak into the next.
    /// </summary>
    private SmoothFollow2D Camera()
    {
        for (int i = 0; i < 6; i++)
        {
            cars[i] = new GameObject();
        }
        return new SmoothFollow2D { car1 = cars[0], car2 = cars[1], Jeap = cars[2], bike = cars[3], car5 = cars[4], Anim_jeap = cars[5], target = inspectorTarget };
    }

    // Only this test stores "selected": at -1, its first value, the key is absent.
    [Fact]
    public void StartFollowsTheChosenVehicleAndHidesTheOtherFive()
    {
        foreach (int selected in new[] { -1, 1, 2, 3, 4, 5, 6, 0, 7 })
        {
            if (selected >= 0)
            {
                PlayerPrefs.SetInt("selected", selected);
            }
            // Reset first, so the -1 check shows that this Start set it.
            Screen.sleepTimeout = 0;
            SmoothFollow2D camera = Camera();
            camera.Start();
            bool chosen = selected >= 1 && selected <= 6;
            Assert.Same(chosen ? cars[selected - 1].transform : inspectorTarget, camera.target);
            for (int i = 0; i < 6; i++)
            {
                Assert.Equal(!chosen || i == selected - 1, cars[i].activeSelf);
            }
            Assert.Equal(-1, Screen.sleepTimeout);
        }
    }

    [Fact]
    public void UpdatePutsTheCameraOnTheTargetsXAndYAndKeepsItsZ()
    {
        SmoothFollow2D camera = Camera();
        camera.transform.position = new Vector3(0, 0, -10);
        camera.Start();
        camera.target.position = new Vector3(3, 4, 5);
        camera.Update();
        Assert.Equal(new Vector3(3, 4, -10), camera.transform.position);
        camera.target.position = new Vector3(-6, 2, 1);
        camera.Update();
        Assert.Equal(new Vector3(-6, 2, -10), camera.transform.position);
    }
}
