// The example host: does the engine's part for the scripts. It builds a placeholder scene, adds
// the scripts it is given and joins their empty public fields, runs their lifecycle and feeds them
// the commands typed on standard input.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Vuforia;

public class Host
{
    /// <summary>
    /// DollParts and DollMaterials are read as parallel arrays: part i gets DollMaterials[i]
    /// materials, so body gets body-0 to body-2 and head gets head-0 to head-4.
    /// </summary>
    private static readonly string[] DollParts = { "body", "head", "dress", "neck", "hair", "headtop" };
    private static readonly int[] DollMaterials = { 3, 5, 1, 1, 1, 1 };
    /// <summary>
    /// SourceParts and SourceIds are parallel: hair gets source children hair-001 to hair-012, neck
    /// gets neck-001 to neck-008, and headtop gets headtop-001 to headtop-003, which is 23 in all.
    /// </summary>
    private static readonly string[] SourceParts = { "hair", "neck", "headtop" };
    private static readonly int[] SourceIds = { 12, 8, 3 };
    /// <summary>
    /// Only the first word is checked against this list, so a known command given the wrong number
    /// of words ends in "wrong arguments", not "unknown command".
    /// </summary>
    private static readonly string[] Commands = { "click", "key", "drag", "send", "track", "wait", "show" };

    public Host()
    {
        // The scene lives in Engine's static lists, so building a second Host clears the first
        // one's objects and scripts before the scene is rebuilt.
        Engine.Reset();
        BuildScene();
    }

    // Adds SCRIPT to the object named after it, or SCRIPT@OBJECT; gives an error line or null.
    public string Add(string spec)
    {
        // "Foo" puts script Foo on object Foo, and "Foo@Bar" puts it on Bar; "Foo@Bar@Baz" has
        // three names and is refused below.
        string[] names = spec.Split('@');
        Type type = ScriptType(names[0]);
        if (type == null || names.Length > 2)
        {
            return "unknown script " + spec;
        }
        string objectName = names.Length == 2 ? names[1] : names[0];
        // Lookup ignores case and skips inactive objects, so a name that only matches a child of
        // the deactivated AvatarSource gets a new object.
        GameObject go = Lookup(objectName);
        if (go == null)
        {
            go = new GameObject(objectName);
            // A new object gets a renderer with two placeholder materials, so a script that sets
            // materials[0] or materials[1] has something to change.
            go.AddComponent<MeshRenderer>().materials = new[] { new Material("blank-0"), new Material("blank-1") };
        }
        // AddComponent runs Awake at once, before Join fills the empty fields, so Awake still sees
        // them null; Start comes later, in Begin's frame.
        Join(go.AddComponent(type));
        return null;
    }

    // The first frame, in which the scripts start.
    public void Begin()
    {
        // This frame calls Start on every enabled script of an active object, and then Update; the
        // disabled turners on ARCamera neither start nor update.
        Engine.Frame();
    }

    public void Run(string line)
    {
        // A null separator splits on any whitespace; blank lines and lines starting with # are
        // skipped without a frame.
        string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return;
        }
        string error;
        // Only the FormatException from a float.Parse in wait or drag is caught here; any other
        // exception leaves Run.
        try
        {
            error = Command(words);
        }
        catch (FormatException)
        {
            error = "not a number in: " + line;
        }
        if (error != null)
        {
            Console.WriteLine("error: " + error);
        }
    }

    private string Command(string[] words)
    {
        string command = words[0];
        int arguments = words.Length - 1;
        // GameObject.Find matches the exact case and only active objects, unlike Lookup in Add;
        // for wait and key, words[1] is not an object name and go goes unused.
        GameObject go = arguments > 0 ? GameObject.Find(words[1]) : null;
        if (Array.IndexOf(Commands, command) < 0)
        {
            return "unknown command " + command;
        }
        if (command == "wait" && arguments == 1)
        {
            // Seconds become whole frames of Engine.FrameTime: "wait 0.5" runs 25 frames, while
            // "wait 0.01" gives 0.5, which Math.Round takes to the even 0, so no frame runs. A
            // negative time also runs none.
            int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Engine.FrameTime);
            for (int i = 0; i < frames; i++)
            {
                Engine.Frame();
            }
            // Returning here skips the extra frame at the end, so wait advances exactly the
            // counted frames.
            return null;
        }
        if (command == "show")
        {
            // show never advances a frame; words after the first name are ignored.
            return arguments == 0 ? ShowWorld() : Show(words[1]);
        }
        if (command == "key" && arguments == 1)
        {
            KeyCode key;
            // IsDefined rejects a number such as "999", which TryParse would still turn into a
            // KeyCode value.
            if (!Enum.TryParse(words[1], true, out key) || !Enum.IsDefined(typeof(KeyCode), key))
            {
                return "unknown key " + words[1];
            }
            Input.PressKey(key);
        }
        else if (go == null && arguments > 0 && command != "wait" && command != "key")
        {
            return "no active object " + words[1];
        }
        else if (command == "click" && arguments == 1)
        {
            // The one-argument SendMessage requires a receiver, so clicking an object with no
            // OnClick script logs a "no receiver" line.
            go.SendMessage("OnClick");
        }
        else if (command == "drag" && arguments == 2)
        {
            // The drag amount is set before the message and the frame that follows, so OnMouseDrag
            // and that frame's Update calls see the same input.
            Input.Drag(float.Parse(words[2], CultureInfo.InvariantCulture));
            go.SendMessage("OnMouseDrag", null, SendMessageOptions.DontRequireReceiver);
        }
        else if (command == "send" && arguments == 2)
        {
            go.SendMessage(words[2]);
        }
        else if (command == "send" && arguments == 3)
        {
            // The fourth word is passed as a string argument; Engine.Call only hands it over when
            // the method takes one parameter.
            go.SendMessage(words[2], words[3]);
        }
        else if (command == "track" && arguments == 2)
        {
            TrackableBehaviour trackable = go.GetComponent<TrackableBehaviour>();
            TrackableBehaviour.Status status;
            if (trackable == null || !Enum.TryParse(words[2], true, out status) || !Enum.IsDefined(typeof(TrackableBehaviour.Status), status))
            {
                return trackable == null ? words[1] + " is no target" : "unknown status " + words[2];
            }
            trackable.ReportStatus(status);
        }
        else
        {
            return "wrong arguments: " + string.Join(" ", words);
        }
        // Each command that gets this far ends with one frame, 0.02 s of game time, in which
        // Update calls see the pressed key or drag before Frame clears input.
        Engine.Frame();
        return null;
    }

    private static string ShowWorld()
    {
        Console.WriteLine("level " + (Application.loadedLevelName == "" ? "(none)" : Application.loadedLevelName)
            + ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture)
            + ", camera " + CameraDevice.Instance.Direction);
        return null;
    }

    private static string Show(string name)
    {
        // Find only sees active objects, so the loop falls back to the first object of that exact
        // name in creation order, active or not; this lets AvatarSource's hidden parts be shown.
        GameObject go = GameObject.Find(name);
        foreach (GameObject candidate in Engine.Objects)
        {
            if (go == null && candidate.name == name)
            {
                go = candidate;
            }
        }
        if (go == null)
        {
            return "no object " + name;
        }
        Transform t = go.transform;
        // "(parent inactive)" marks an object that is active itself but hidden because an ancestor
        // is not.
        Console.WriteLine(go.name + ": " + (go.activeSelf ? "active" : "inactive") + (go.activeSelf && !go.activeInHierarchy ? " (parent inactive)" : ""));
        Console.WriteLine("  position " + t.position + ", rotation " + t.rotation.eulerAngles + ", scale " + t.localScale);
        UISprite sprite = go.GetComponent<UISprite>();
        if (sprite != null)
        {
            Console.WriteLine("  sprite " + (sprite.spriteName ?? "(none)"));
        }
        SkinnedMeshRenderer skinned = go.GetComponent<SkinnedMeshRenderer>();
        if (skinned != null)
        {
            Console.WriteLine("  mesh " + (skinned.sharedMesh ? skinned.sharedMesh.name : "(none)"));
        }
        Renderer renderer = go.GetComponent<Renderer>();
        if (renderer != null)
        {
            Console.WriteLine("  renderer " + (renderer.enabled ? "enabled" : "disabled"));
            for (int i = 0; i < renderer.materials.Length; i++)
            {
                Material material = renderer.materials[i];
                Console.WriteLine("  material " + i + " " + material.name + ": texture " + (material.mainTexture ? material.mainTexture.name : "(none)") + ", colour " + material.color);
            }
        }
        Animation animation = go.GetComponent<Animation>();
        if (animation != null)
        {
            Console.WriteLine("  animation " + (animation.playing ?? "(none)"));
        }
        AudioSource audio = go.GetComponent<AudioSource>();
        if (audio != null)
        {
            Console.WriteLine("  audio clip " + (audio.clip ? audio.clip.name : "(none)") + (audio.isPlaying ? ", played" : ""));
        }
        Camera camera = go.GetComponent<Camera>();
        if (camera != null)
        {
            Console.WriteLine("  camera " + (camera.enabled ? "enabled" : "disabled"));
        }
        foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
        {
            Console.WriteLine("  script " + script.GetType().Name + " " + (script.enabled ? "enabled" : "disabled"));
        }
        return null;
    }

    // The doll and its target, the part model, AvatarSys, SmallMD, ARCamera and the UI camera.
    private static void BuildScene()
    {
        // The hierarchy is target, then Doll, then Bip01 and the six parts. Every part is skinned
        // to that one Bip01, so ChangeMesh can match source bones to it by name.
        GameObject target = new GameObject("target");
        GameObject doll = Child("Doll", target);
        doll.AddComponent<Animation>();
        GameObject dollBone = Child("Bip01", doll);
        for (int i = 0; i < DollParts.Length; i++)
        {
            Skin(Child(DollParts[i], doll), DollParts[i], DollMaterials[i], dollBone);
        }
        GameObject source = new GameObject("AvatarSource");
        // Each source part is skinned to the source's own Bip01; ChangeMesh maps it onto the
        // doll's Bip01 through the shared name.
        GameObject sourceBone = Child("Bip01", source);
        for (int i = 0; i < SourceParts.Length; i++)
        {
            for (int id = 1; id <= SourceIds[i]; id++)
            {
                string name = SourceParts[i] + "-" + id.ToString("000");
                Skin(Child(name, source), name, 1, sourceBone);
            }
        }
        // Deactivating the source hides its children, including its second Bip01, from Find and
        // Lookup, so those names resolve to the doll's objects.
        source.SetActive(false);
        // Awake has already set AvatarSys.instance by the time the three fields are assigned.
        AvatarSys avatar = new GameObject("AvatarSys").AddComponent<AvatarSys>();
        avatar.target = target;
        avatar.targetobj = doll;
        avatar.source = source;
        // SmallMD has to exist before Join at 241; otherwise Join would fill xuanzhuana's SmallMD
        // field with a new object carrying a UISprite.
        new GameObject("SmallMD").AddComponent<Animation>();
        GameObject arCamera = new GameObject("ARCamera");
        // A disabled script never starts or updates, so neither turner acts until something
        // enables it.
        arCamera.AddComponent<xuanzhuan>().enabled = false;
        xuanzhuana smallTurner = arCamera.AddComponent<xuanzhuana>();
        smallTurner.enabled = false;
        Join(smallTurner);
        GameObject uiCamera = new GameObject("UICamera");
        // The Camera is added beside the UICamera, so UICamera.mainCamera finds it once UICamera's
        // Awake has run.
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
    }

    private static GameObject Child(string name, GameObject parent)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    private static void Skin(GameObject part, string meshName, int materialCount, GameObject bone)
    {
        SkinnedMeshRenderer skinned = part.AddComponent<SkinnedMeshRenderer>();
        skinned.sharedMesh = new Mesh { name = meshName };
        Material[] materials = new Material[materialCount];
        for (int i = 0; i < materialCount; i++)
        {
            materials[i] = new Material(meshName + "-" + i);
        }
        skinned.materials = materials;
        skinned.bones = new[] { bone.transform };
    }

    private static Type ScriptType(string name)
    {
        // The scripts' assembly is searched before the engine stubs, and the first non-abstract
        // Component with that exact, case-sensitive name wins.
        foreach (Assembly assembly in new[] { typeof(AvatarSys).Assembly, typeof(GameObject).Assembly })
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.Name == name && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    return type;
                }
            }
        }
        return null;
    }

    // The active object of that name, whatever its case.
    private static GameObject Lookup(string name)
    {
        // Objects are scanned in creation order, so of two active objects whose names differ only
        // in case, the older one is returned.
        foreach (GameObject go in Engine.Objects)
        {
            if (go.activeInHierarchy && string.Equals(go.name, name, StringComparison.OrdinalIgnoreCase))
            {
                return go;
            }
        }
        return null;
    }

    // Sets each empty public field: a GameObject to the object of the field's name, a component
    // to that component on it. An object made for a field carries a UISprite, as buttons do.
    private static void Join(Component script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            bool component = typeof(Component).IsAssignableFrom(field.FieldType);
            // Fields that already hold a value are left alone, as are fields that are neither a
            // Component nor a GameObject.
            if (field.GetValue(script) != null || (!component && field.FieldType != typeof(GameObject)))
            {
                continue;
            }
            GameObject go = Lookup(field.Name);
            if (go == null)
            {
                go = new GameObject(field.Name);
                go.AddComponent<UISprite>();
            }
            // A component field reuses a component of that type already on the object, or adds
            // one, which runs Awake if it is a script.
            field.SetValue(script, component ? go.GetComponent(field.FieldType) ?? go.AddComponent(field.FieldType) : go);
        }
    }
}
