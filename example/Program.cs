// The start: a console program that does Unity's part for the game's scripts and no more. It builds each scene in
// code (Sahneler.cs), runs the frames of 0.02 s, feeds the touches, clicks and keys read from standard input, one
// command a line, and prints what the GUI draws.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Program
{
    static void Main(string[] args)
    {
        // Invariant culture for this thread and for new threads, so float.Parse reads "12.5" and
        // vectors print with a decimal point, whatever the machine's locale.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        if (args.Length == 0)
        {
            Console.WriteLine("usage: example LEVEL [VEHICLE...]   (LEVEL: Menu or 1..60)");
            return;
        }
        // The screen is fixed at 800 x 480 pixels. GUIText.HitTest turns viewport positions into
        // pixels with these values, so (0.5, 0.5) becomes (400, 240).
        Screen.width = 800;
        Screen.height = 480;
        // The words after the level name the vehicles; with none given, the list holds only
        // "hareketx6".
        Sahneler.araclar = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "hareketx6" };
        Yukle(args[0]);
        string satir;
        // Ends at the end of input, or once a frame has set Application.quit.
        while (!Application.quit && (satir = Console.ReadLine()) != null)
        {
            string[] p = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (p.Length == 0) continue;
            switch (p[0])
            {
                case "touch":
                    // Phase names match case-insensitively, so "touch began 400 240" gives one
                    // touch at (400, 240) for one frame; Kare clears it afterwards.
                    Input.touches = new[] { new Touch { phase = Enum.Parse<TouchPhase>(p[1], true), position = new Vector2(float.Parse(p[2]), float.Parse(p[3])) } };
                    Kare();
                    break;
                case "click":
                    GUI.click = new Vector2(float.Parse(p[1]), float.Parse(p[2]));
                    Kare();
                    break;
                case "key":
                    Input.heldKey = Enum.Parse<KeyCode>(p[1], true);
                    Kare();
                    break;
                case "wait":
                    // Seconds become frames of 0.02 s, rounded: "wait 1" runs 50 frames and "wait
                    // 0.5" runs 25. The loop stops early when a frame quits.
                    for (int i = 0; i < Math.Round(float.Parse(p[1]) / 0.02f) && !Application.quit; i++) Kare();
                    break;
                case "enter":
                case "exit":
                    // Find skips objects that are inactive in the hierarchy; continue then skips
                    // both the frame and the GUI output.
                    GameObject cubuk = GameObject.Find(p[1]);
                    if (cubuk == null) { Console.WriteLine("no active object " + p[1]); continue; }
                    // The message goes to Engine.Frame along with the frame and carries the active
                    // car's BoxCollider, or null when no car is found.
                    Kare(() => cubuk.SendMessage(p[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", AktifAraba()?.GetComponent<BoxCollider>()));
                    break;
                case "hit":
                    GameObject hedef = p.Length > 2 ? GameObject.Find(p[2]) : AktifAraba();
                    if (hedef == null) { Console.WriteLine("no active object " + (p.Length > 2 ? p[2] : "car")); continue; }
                    // A striker that does not exist is created here; its constructor adds it to
                    // Engine.objects, so it stays in the scene until the next load.
                    GameObject carpan = GameObject.Find(p[1]) ?? new GameObject(p[1]);
                    Kare(() => hedef.SendMessage("OnCollisionEnter", new Collision { transform = carpan.transform }));
                    break;
                case "show":
                    // Reports state without running a frame, so nothing from GUI.calls is printed.
                    foreach (string ad in p.Skip(1)) Goster(ad);
                    continue;
                default:
                    Console.WriteLine("commands: touch PHASE X Y, click X Y, key NAME, wait SECONDS, enter NAME, exit NAME, hit NAME [ON], show NAME...");
                    continue;
            }
            foreach (string cizim in GUI.calls) Console.WriteLine(cizim);
        }
    }

    // One frame; the input lasts that frame. A level that the frame asked for is built after it.
    static void Kare(Action fizik = null)
    {
        Engine.Frame(0.02f, fizik);
        Input.touches = new Touch[0];
        Input.heldKey = KeyCode.None;
        GUI.click = null;
        // The requested level is loaded only after the frame has ended and its input has been
        // cleared.
        if (Application.levelToLoad != null) Yukle(Application.levelToLoad);
    }

    static void Yukle(string sahne)
    {
        Application.levelToLoad = null;
        // Only "Menu" or a whole number from 1 to 60 loads; "61" or "menu" prints the message and
        // the current scene stays.
        if (sahne != "Menu" && !(int.TryParse(sahne, out int bolum) && bolum >= 1 && bolum <= 60))
        {
            Console.WriteLine("Level '" + sahne + "' couldn't be loaded: it is not in the build (Menu, 1..60)");
            return;
        }
        // The old scene's objects are removed first; the scene builders then refill the list
        // through the GameObject constructor.
        Engine.objects.Clear();
        Application.loadedLevelName = sahne;
        if (sahne == "Menu") Sahneler.Menu();
        else Sahneler.Bolum();
    }

    /// <summary>
    /// Returns the first object whose localScale.z is exactly 1.0002, or null when there is none.
    /// </summary>
    static GameObject AktifAraba() => Engine.objects.FirstOrDefault(o => o.transform.localScale.z == 1.0002f);

    static void Goster(string ad)
    {
        // Searches all objects by name, inactive ones too, unlike GameObject.Find.
        GameObject o = Engine.objects.FirstOrDefault(n => n.name == ad);
        if (o == null) { Console.WriteLine(ad + ": no such object"); return; }
        Transform t = o.transform;
        Console.WriteLine(ad + ": active " + o.active + ", position " + t.position + ", eulerAngles " + t.eulerAngles + ", localScale " + t.localScale);
        // Prints one line per component, in the order they were added; the Transform is shown
        // above and is skipped.
        foreach (Component c in o.GetComponents(typeof(Component)))
        {
            if (c is WheelCollider w) Console.WriteLine("  WheelCollider motorTorque " + w.motorTorque + ", brakeTorque " + w.brakeTorque + ", steerAngle " + w.steerAngle.ToString("0.##") + ", rpm " + w.rpm.ToString("0.##"));
            else if (c is Light l) Console.WriteLine("  Light intensity " + l.intensity);
            else if (c is AudioSource a) Console.WriteLine("  AudioSource playing " + a.isPlaying + ", volume " + a.volume + ", pitch " + a.pitch.ToString("0.##"));
            else if (c is GUIText g) Console.WriteLine("  GUIText \"" + g.text + "\"");
            else if (c is Renderer r) Console.WriteLine("  Renderer material " + r.material.name);
            else if (!(c is Transform)) Console.WriteLine("  " + c.GetType().Name);
        }
    }
}
