// Does the Unity player's part: builds the scenes' objects, runs the frames and takes typed commands.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Runs the menu and game scenes from standard input. The first word of each line is paired with
// the active scene's name to pick an action, and any line read while the Game scene is active
// prints a status line. That line gives the score, the game-over state, the bird's tilt, the pipe
// positions and the background offset. Build is registered before the first LoadScene, so each
// load creates the objects and fills the top-level variables the commands use. Time advances only
// in fixed 0.02 second frames.
StartMenu menu = null;
LogicControl logic = null;
GameObject bird = null;
Renderer background = null;
SceneManager.build = Build;
SceneManager.LoadScene("Menu");
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    switch (SceneManager.GetActiveScene().name + " " + words[0])
    {
        case "Menu start":
            menu.startclick();
            break;
        case "Menu exit":
            menu.exitclick();
            break;
        // Restart is accepted only while the game-over object is active; otherwise no case matches
        // and the line does nothing.
        case "Game restart" when logic.gameoverscreen.activeSelf:
            logic.restart();
            break;
        case "Game space":
            Frame(KeyCode.Space);
            break;
        case "Game wait":
            // Converts seconds into 0.02 s frames: "wait 1" gives 1 / 0.02 = 50 frames.
            for (int i = 0; i < Math.Round(float.Parse(words[1]) / 0.02); i++)
            {
                Frame(KeyCode.None);
            }
            break;
        case "Game pass":
            // Simulates a pass by calling the first pipe's trigger handler directly with the
            // bird's collider, with no physics involved.
            Pipes()[0].SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
            break;
        case "Game hit":
            bird.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = Pipes()[0] });
            break;
    }
    if (SceneManager.GetActiveScene().name == "Game")
    {
        // Each pipe is written as x,y to one decimal, and pipes are separated by spaces.
        var pipes = string.Join(" ", Pipes().ConvertAll(pipe => $"{pipe.transform.position.x:0.0},{pipe.transform.position.y:0.0}"));
        Console.WriteLine($"score {logic.scoretext.text}, game over {logic.gameoverscreen.activeSelf}, tilt {bird.transform.localRotation.eulerAngles.z}, pipes {pipes}, background {background.material.mainTextureOffset.x:0.00}");
    }
}

// Pipes are recognised by their PipeMovement component. The template built in Build was removed
// from the scene list, so only spawned pipes match.
List<GameObject> Pipes() => GameObject.sceneObjects.FindAll(gameObject => gameObject.GetComponent<PipeMovement>() != null);

void Frame(KeyCode key)
{
    Time.deltaTime = 0.02f;
    // GetKeyDown is true only for this key, and only during this frame's Update calls.
    Input.keyDown = key;
    // The list is copied first because Update handlers may create or destroy scene objects while
    // it is being walked.
    foreach (var gameObject in GameObject.sceneObjects.ToArray())
    {
        gameObject.SendMessage("Update");
    }
    // Gravity is applied by hand after the updates: each frame lowers the vertical velocity by
    // 9.81 × 0.02 ≈ 0.196.
    PlayerMove.rb.linearVelocity += Vector2.up * (-9.81f * Time.deltaTime);
}

void Build(string sceneName)
{
    if (sceneName == "Menu")
    {
        menu = new GameObject("Menu").AddComponent<StartMenu>();
        return;
    }
    // The tag lets FindGameObjectWithTag("Logic") return this object.
    logic = new GameObject("Logic") { tag = "Logic" }.AddComponent<LogicControl>();
    logic.scoretext = new GameObject("Score").AddComponent<Text>();
    logic.scoretext.text = "0";
    logic.gameoverscreen = new GameObject("GameOver");
    logic.gameoverscreen.SetActive(false);
    bird = new GameObject("Bird") { layer = 3 };
    bird.AddComponent<Rigidbody2D>();
    bird.AddComponent<Collider2D>();
    bird.AddComponent<PlayerMove>().flappower = 10;
    bird.AddComponent<SpriteMov>();
    // Gives every public AudioSource field of both scripts a new source named after the field, so
    // its "sound:" output shows which field played.
    foreach (Component component in new Component[] { logic, bird.GetComponent<PlayerMove>() })
    {
        foreach (var field in component.GetType().GetFields())
        {
            if (field.FieldType == typeof(AudioSource))
            {
                var source = component.gameObject.AddComponent<AudioSource>();
                source.name = field.Name;
                field.SetValue(component, source);
            }
        }
    }
    // The pipe is only a template: Destroy takes it out of the scene list, so it gets no Start or
    // Update, but PipeSpawn can still clone it.
    var pipe = new GameObject("Pipe");
    pipe.AddComponent<PipeMovement>().speedineedthis = 5;
    pipe.AddComponent<DevilTrigger>();
    GameObject.Destroy(pipe);
    var spawner = new GameObject("Spawner");
    spawner.transform.position = new Vector3(10, 0, 0);
    spawner.AddComponent<PipeSpawn>().pipe = pipe;
    var scroll = new GameObject("Background").AddComponent<Scrollquad>();
    scroll.speed = 0.1f;
    background = scroll.gameObject.AddComponent<Renderer>();
    // bgrend is not public, so it is set through reflection.
    typeof(Scrollquad).GetField("bgrend", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(scroll, background);
}
