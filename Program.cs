/*
 * Attaches Orbitters to a new GameObject with fresh materials, runs Awake, Start and then the
 * given number of Updates by hand, and prints each object in gb's position and Rigidbody velocity
 * after 50 frames.
 */
using UnityEngine;

public static class Program
{
    public static Orbitters Play(int frames)
    {
        Orbitters orbitters = new GameObject().AddComponent<Orbitters>();
        orbitters.mats = [new Material(), new Material()];
        orbitters.trailMat = new Material();
        orbitters.SendMessage("Awake");
        orbitters.SendMessage("Start");
        for (int frame = 0; frame < frames; frame++)
            orbitters.SendMessage("Update");
        return orbitters;
    }

    static void Main()
    {
        foreach (GameObject go in Play(50).gb)
            System.Console.WriteLine($"{go.transform.position} {go.GetComponent<Rigidbody>().velocity}");
    }
}
