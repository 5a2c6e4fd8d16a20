// Does the engine's part: builds the scene, calls Start once, then Update each frame.
using System;
using UnityEngine;

if (args.Length > 0)
{
    PlayerPrefs.SetInt("selected", int.Parse(args[0]));
}
string[] names = { "car1", "car2", "Jeap", "bike", "car5", "Anim_jeap" };
var cars = new GameObject[6];
for (int i = 0; i < 6; i++)
{
    cars[i] = new GameObject();
    // Spreads the vehicles out with car i at (10i, i, 0), so index 2 sits at (20, 2, 0).
    cars[i].transform.position = new Vector3(10 * i, i, 0);
}
var camera = new SmoothFollow2D { car1 = cars[0], car2 = cars[1], Jeap = cars[2], bike = cars[3], car5 = cars[4], Anim_jeap = cars[5], target = cars[0].transform };
camera.transform.position = new Vector3(0, 0, -10);
camera.Start();
for (int frame = 1; frame <= 3; frame++)
{
    Vector3 p = camera.target.position;
    // Moves the target by (+1, +0.5) before each Update, so the printed camera position shows how
    // it follows.
    camera.target.position = new Vector3(p.x + 1, p.y + 0.5f, p.z);
    camera.Update();
    p = camera.transform.position;
    Console.WriteLine($"frame {frame}: camera ({p.x}, {p.y}, {p.z})");
}
Console.WriteLine($"Screen.sleepTimeout: {Screen.sleepTimeout}");
for (int i = 0; i < 6; i++)
{
    Console.WriteLine($"{names[i]}: {(cars[i].activeSelf ? "active" : "hidden")}");
}
