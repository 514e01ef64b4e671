/*
 * Runs a console simulation of one player and one obstacle. Loading the scene runs the build
 * callback, which creates both bodies and sends them Awake and Start. Each input line is one tick:
 * a non-empty line counts as a key press, and each body gets Update, gravity while above ground
 * and a 0.1 position step. A body is clamped at ground level, and the two bodies are checked for
 * overlap before the state is printed.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

playercontroler1 player = null;
Endlesscrolls obstacle = null;
MonoBehaviour[] bodies = null;
Collision hit = new Collision();
// This must be assigned before LoadScene, which calls it; an unset delegate would throw.
SceneManager.build = _ =>
{
    player = new playercontroler1 { gravity = new Vector3(0, -10, 0), JumpSpeed = new Vector3(0, 8, 0), transform = { position = new Vector3(0, 1, 0) } };
    obstacle = new Endlesscrolls { transform = { position = new Vector3(10, 0, 0) } };
    bodies = new MonoBehaviour[] { player, obstacle };
    Array.ForEach(bodies, body => body.SendMessage("Awake"));
    Array.ForEach(bodies, body => body.SendMessage("Start"));
};
SceneManager.LoadScene("Main");
while (Console.ReadLine() is string line)
{
    Input.anyKeyDown = line != "";
    foreach (MonoBehaviour body in bodies)
    {
        body.SendMessage("Update");
        ref Vector3 p = ref body.transform.position;
        ref Vector3 v = ref body.GetComponent<Rigidbody>().velocity;
        if (p.y > 0)
        {
            v.y += Physics.gravity.y * 0.1f;
        }
        p.x += v.x * 0.1f;
        p.y += v.y * 0.1f;
        // Example: y 0.5 with v.y -8 steps to -0.3, so it is clamped to 0 and told of the landing.
        if (p.y < 0)
        {
            p.y = v.y = 0;
            body.SendMessage("OnCollisionEnter", hit);
        }
    }
    Vector3 a = player.transform.position, b = obstacle.transform.position;
    // Overlap needs both x and y to differ by under one unit.
    if (MathF.Abs(a.x - b.x) < 1 && MathF.Abs(a.y - b.y) < 1)
    {
        Array.ForEach(bodies, body => body.SendMessage("OnCollisionEnter", hit));
    }
    Console.WriteLine($"player y {player.transform.position.y:0.0}, obstacle x {obstacle.transform.position.x:0.0}");
}
