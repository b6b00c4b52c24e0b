/*
 * Gives each test a Host loaded with named scripts, redirects console output into a buffer the
 * test can search, and looks objects up by name across Engine.Objects. The constructor order
 * matters: data paths and the static screenshot paths are reset first, then scripts are added,
 * then beforeStart runs, and only then does Host.Begin start the scripts. Console and Application
 * paths are shared static state, which is why test parallelization is disabled.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A scene as the example host builds it, with the given scripts added and started. Each scene
// gets its own data folders and a fresh screenshot path, as a first launch would.
public sealed class Scene
{
    public readonly Host Host = new Host();
    private readonly StringWriter output = new StringWriter();

    public Scene(params string[] scripts) : this(null, scripts)
    {
    }

    public Scene(Action<Scene> beforeStart, params string[] scripts)
    {
        // Output therefore holds only what was written after this scene was created.
        Console.SetOut(output);
        string folder = Path.Combine(Path.GetTempPath(), "ardressup-tests", Guid.NewGuid().ToString("N"));
        Application.dataPath = Path.Combine(folder, "App", "Data");
        Application.persistentDataPath = Path.Combine(folder, "Persistent");
        // These static screenshot paths would otherwise carry over from one scene to the next.
        gamebtspritetwo.ScreenShotPath = null;
        gamebtspritetwoa.ScreenShotPath = null;
        foreach (string script in scripts)
        {
            // Host.Add returns null when a script is added; any other result fails the test at
            // construction.
            Assert.Null(Host.Add(script));
        }
        if (beforeStart != null)
        {
            beforeStart(this);
        }
        Host.Begin();
    }

    public string Output { get { return output.ToString(); } }

    // Any object of that name, active or not.
    public GameObject this[string name]
    {
        get
        {
            // Returns the first match in Engine.Objects order, inactive objects included, and
            // throws for an unknown name instead of returning null.
            foreach (GameObject go in Engine.Objects)
            {
                if (go.name == name)
                {
                    return go;
                }
            }
            throw new ArgumentException("no object " + name);
        }
    }

    public Scene Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Run(command);
        }
        return this;
    }

    public bool Active(string name) { return this[name].activeSelf; }

    public string Sprite(string name) { return this[name].GetComponent<UISprite>().spriteName; }

    public string Texture(string part, int material)
    {
        Texture texture = this[part].renderer.materials[material].mainTexture;
        // Unity's object truth test turns a missing texture into null rather than a name.
        return texture ? texture.name : null;
    }

    public string Mesh(string part) { return this[part].GetComponent<SkinnedMeshRenderer>().sharedMesh.name; }

    public Transform Target { get { return AvatarSys.instance.target.transform; } }

    // Checks a look written as "part:material=Texture" and "part=mesh" words.
    public void AssertLook(string look)
    {
        foreach (string word in look.Split(' '))
        {
            string[] sides = word.Split('=');
            string[] slot = sides[0].Split(':');
            // "head:4=Brow-015" compares the texture name on material 4 of head, while
            // "hair=hair-004" compares the mesh name of hair.
            Assert.Equal(sides[1], slot.Length == 2 ? Texture(slot[0], int.Parse(slot[1])) : Mesh(slot[0]));
        }
    }

    public void Hide(params string[] names)
    {
        foreach (string name in names)
        {
            this[name].SetActive(false);
        }
    }
}
