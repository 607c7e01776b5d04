// The game's scenes, built in code with the plainest objects that the scripts look up or are wired to (blank
// textures, materials and sounds); in Unity they were scene files, which the project does not have. When it
// builds a scene, it prints the names and screen rects of what can be touched or sent a message.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Sahneler
{
    /// <summary>
    /// Vehicle script names of the level, set before Bolum runs. The first car starts active, and
    /// more than one car adds an arackontrol. Each name must be a key of cubuklar.
    /// </summary>
    public static string[] araclar;

    // The park-bar scripts of each vehicle script: the one that calls p1onay/p1iptal, then p2onay/p2iptal.
    static readonly Dictionary<string, int[]> cubuklar = new Dictionary<string, int[]>
    {
        { "hareketx6", new[] { 1, 2 } }, { "hareket", new[] { 4, 3 } }, { "hareketotobus", new[] { 6, 5 } },
        { "harekettir", new[] { 8, 7 } }, { "harekettir2", new[] { 9, 10 } }, { "hareketotobus1", new[] { 11, 12 } },
        { "harekettir3", new[] { 13, 14 } }, { "hareketclio", new[] { 15, 16 } },
    };

    // The trucks: the cab's name, the trailer's name and the trailer's script.
    static readonly Dictionary<string, string[]> tirlar = new Dictionary<string, string[]>
    {
        { "harekettir", new[] { "tirkafa", "tirkasa", "kasaagirlikmer" } },
        { "harekettir2", new[] { "tirkafa1", "tirkasa1", "kasaagirlikmer2" } },
        { "harekettir3", new[] { "tirkafa2", "tirkasa2", "kasaagirlikmer3" } },
    };

    // The menu's fields whose object has another name.
    static readonly Dictionary<string, string> menuAdlari = new Dictionary<string, string>
    {
        { "oyunkilit2obj", "oyun2kilit" }, { "oyunkilit3obj", "oyun3kilit" }, { "oyunkilit4obj", "oyun4kilit" },
        { "oyun2obj", "oyun2" }, { "oyun3obj", "oyun3" }, { "oyun4obj", "oyun4" }, { "rateObj", "ratekazanc" },
    };

    /// <summary>
    /// Looks a script type up by name in the assembly that holds arackontrol; Assembly.GetType
    /// gives null for a name it does not find.
    /// </summary>
    static Type Betik(string ad) => typeof(arackontrol).Assembly.GetType(ad);

    static GameObject Nesne(string ad, float x, float y, float z, Transform ust = null)
    {
        var o = new GameObject(ad);
        o.transform.parent = ust;
        o.transform.localPosition = new Vector3(x, y, z);
        return o;
    }

    static GameObject Ses(string ad)
    {
        GameObject o = Nesne(ad, 0, 0, 0);
        o.AddComponent<AudioSource>();
        return o;
    }

    // A script's public fields are wired by name: objects and their components from bul; blank textures,
    // materials and skins named after the field.
    static void Bagla(MonoBehaviour betik, Func<string, GameObject> bul)
    {
        // GetFields gives only public fields. GameObject is tested first because it is not a
        // Component. A Component field gets null when bul finds no object or the object lacks that
        // component. Any other UnityEngine.Object gets a blank named after its field. Fields of
        // other types, arrays among them, stay untouched.
        foreach (FieldInfo f in betik.GetType().GetFields())
        {
            if (f.FieldType == typeof(GameObject)) f.SetValue(betik, bul(f.Name));
            else if (f.FieldType.IsSubclassOf(typeof(Component))) f.SetValue(betik, bul(f.Name)?.GetComponent(f.FieldType));
            else if (f.FieldType.IsSubclassOf(typeof(UnityEngine.Object)))
            {
                var bos = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
                bos.name = f.Name;
                f.SetValue(betik, bos);
            }
        }
    }

    public static void Menu()
    {
        Nesne("kamera", 0, 0, -10).AddComponent<Camera>();
        Nesne("hepsi", 0, 0, 0);
        string[] yerler = { "ilkyer", "ikinciyer", "ucuncuyer", "dorduncuyer", "besinciyer" };
        // The places sit 1000 apart on x, from ilkyer at 0 to besinciyer at 4000; the tests see
        // hepsi move toward them.
        for (int i = 0; i < yerler.Length; i++) Nesne(yerler[i], 1000 * i, 0, 0);
        Nesne("guialtin", 0, 1, 0).AddComponent<GUIText>();
        Ses("clickonobject");
        Ses("clickoffobject");
        for (int i = 1; i <= 3; i++) Nesne("text" + i, 100 * i, 330, -2).AddComponent<TextMesh>();
        Console.WriteLine("Menu: touch boxes (x y width height; screen pixels, origin bottom-left):");
        string[] ust = { "start", "howtoplay", "freecash", "back", "rate", "ratekazanc", "pushkazanc", "45" };
        // The top row is at y 400, with boxes 100 apart; start gets the rect 0,400,90,60 and the
        // centre 45,430.
        for (int i = 0; i < ust.Length; i++) Kutu(ust[i], 100 * i, 400, 0);
        for (int i = 1; i <= 6; i++) Kutu("oyun" + i, 100 * (i - 1), 300, 0);
        // Locks of groups 2 to 4 share their button's x and y but lie at z -1, nearer the camera,
        // so an active lock is hit first.
        for (int i = 2; i <= 4; i++) Kutu("oyun" + i + "kilit", 100 * (i - 1), 300, -1);
        string[] satin = { "buycoins", "unlock", "unlock1" };
        for (int i = 0; i < satin.Length; i++) Kutu(satin[i], 100 * i, 200, 0);
        var kilitler = new GameObject[10];
        for (int i = 0; i < 10; i++)
        {
            // Two rows of five, with i % 5 giving the column: levels 1-5 at y 100 and 6-10 at y 0.
            // Level 10 (i 9), for example, sits at x 400.
            Kutu((i + 1).ToString(), 100 * (i % 5), i < 5 ? 100 : 0, 0);
            kilitler[i] = Kutu("k" + (i + 1), 100 * (i % 5), i < 5 ? 100 : 0, -1);
        }
        kilitler[0].active = false;
        // Only groups 2 to 4 get a renderer, with a material named kilitli; ratekazanc gets one
        // named rate.
        for (int i = 2; i <= 4; i++) GameObject.Find("oyun" + i).AddComponent<Renderer>().material = new Material { name = "kilitli" };
        GameObject.Find("ratekazanc").AddComponent<Renderer>().material = new Material { name = "rate" };
        // Fields are matched by name, through menuAdlari where the object is named differently.
        // The first object created with that name wins, and null comes back when there is none.
        Func<string, GameObject> bul = ad => Engine.objects.FirstOrDefault(o => o.name == (menuAdlari.TryGetValue(ad, out string n) ? n : ad));
        var menu = Nesne("menu", 0, 0, 0).AddComponent<menuhareket>();
        Bagla(menu, bul);
        // A GameObject array, which Bagla skips, so it is set here.
        menu.kilitler = kilitler;
        Bagla(Nesne("kilitayari", 0, 0, 0).AddComponent<kilitayari>(), bul);
    }

    // A box at screen coordinates in front of the menu's camera; a lock (z -1) lies in front of its button.
    static GameObject Kutu(string ad, float x, float y, float z)
    {
        // Centring the object at x+45, y+30 makes the 90 by 60 box start at x,y.
        GameObject o = Nesne(ad, x + 45, y + 30, z);
        o.AddComponent<BoxCollider>().size = new Vector3(90, 60, 1);
        Console.WriteLine("  " + ad + " " + new Rect(x, y, 90, 60) + (z < 0 ? " (lock)" : ""));
        return o;
    }

    public static void Bolum()
    {
        // Objects all cars share, keyed by the field names they fill; altin and kalp are named
        // differently from their fields.
        var ortak = new Dictionary<string, GameObject>
        {
            ["parkedilenarac"] = Nesne("parkedilenarac", 0, 0, 0),
            ["altinObject"] = Nesne("altin", 0, 0, 0),
            ["kalpObject"] = Nesne("kalp", 0, 0, 0),
            ["coinsesiobject"] = Ses("coinsesi"),
            ["oyunalani"] = Nesne("oyunalani", 0, 0, 0),
        };
        // The z scale holds the number of cars; the tests see it fall by one per parked car.
        ortak["parkedilenarac"].transform.localScale = new Vector3(1, 1, araclar.Length);
        // Coins start at 0 and hearts at 3 on the x scales.
        ortak["altinObject"].transform.localScale = new Vector3(0, 1, 1);
        ortak["kalpObject"].transform.localScale = new Vector3(3, 1, 1);
        GameObject sure = Nesne("sure", 0.5f, 1, 0);
        sure.tag = "Finish";
        sure.AddComponent<GUIText>().text = "60";
        Nesne("zemin", 0, -0.5f, 0).AddComponent<BoxCollider>().size = new Vector3(1000, 1, 1000);
        GameObject coin = Nesne("coin", 0, 1, 10);
        coin.AddComponent<AudioSource>();
        coin.AddComponent<coinhareket>();
        // With saniye 2, the tests see no swing at 1.5 seconds and a swing by 3.5.
        var bariyer = Nesne("bariyer", 8, 1, 15).AddComponent<sarisiyahhareket>();
        bariyer.cisim = Nesne("bariyermil", 6, 1, 15);
        bariyer.anacisim = Nesne("bariyerdirek", 6, 0.5f, 15);
        bariyer.saniye = 2;
        // The car switcher exists only with two or more cars. Its object fields are wired to null
        // and its texture fields to blanks.
        arackontrol kontrol = araclar.Length > 1 ? Nesne("arackontrol", 0, 0, 0).AddComponent<arackontrol>() : null;
        if (kontrol != null) Bagla(kontrol, ad => null);
        var hedefler = new List<string>();
        for (int i = 0; i < araclar.Length; i++) hedefler.AddRange(Araba(i, ortak, kontrol));
        int w = Screen.width, h = Screen.height;
        Console.WriteLine("Level " + Application.loadedLevelName + ": " + string.Join(", ", araclar) + " (the first car is active)");
        // Integer division of the screen size. For 800 by 480 this gives gas 685..800 x 0..120,
        // brake 514..647, steering 0..240 and change car 685..785 x 364..464.
        Console.WriteLine("touch (screen pixels, origin bottom-left): gas " + w * 6 / 7 + ".." + w + " x 0.." + h / 4
            + ", brake " + w * 27 / 42 + ".." + w * 34 / 42 + " x 0.." + h / 4 + ", gear " + w * 6 / 7 + ".." + w + " x " + h / 2 + ".." + h * 3 / 4
            + ", steering wheel 0.." + h / 2 + " x 0.." + h / 2 + " (quadrants at " + h / 4 + "), camera drag elsewhere"
            + (kontrol != null ? ", change car " + w * 6 / 7 + ".." + w * 55 / 56 + " x " + (h * 116 / 120 - w * 15 / 120) + ".." + h * 29 / 30 : ""));
        // Park bars' names start with p (p1, p2-2); every other returned name, the car or a
        // trailer, is a hit target.
        Console.WriteLine("enter/exit: " + string.Join(" ", hedefler.Where(a => a.StartsWith("p"))) + " coin");
        Console.WriteLine("hit NAME [ON], ON: the active car (default) " + string.Join(" ", hedefler.Where(a => !a.StartsWith("p"))));
    }

    // One car with its wheels, lights, camera objects, park place and bars, and a truck's trailer; it answers
    // the names that can be sent a message.
    static IEnumerable<string> Araba(int i, Dictionary<string, GameObject> ortak, arackontrol kontrol)
    {
        // ek tells cars apart: nothing for the first, -2 for the second and so on, giving names
        // such as hareket and hareket-2.
        string ad = araclar[i], ek = i == 0 ? "" : "-" + (i + 1);
        Type tip = cubuklar.ContainsKey(ad) ? Betik(ad) : throw new ArgumentException("not a vehicle script: " + ad);
        tirlar.TryGetValue(ad, out string[] tir);
        // A copy, so one car's parts stay out of the next car's lookups while the shared objects
        // remain the same instances.
        var d = new Dictionary<string, GameObject>(ortak);
        // A truck's object takes its cab name (tirkafa); any other car takes its script name.
        GameObject araba = Nesne((tir != null ? tir[0] : ad) + ek, 10 * i, 1, 0);
        // The z scale marks the active car, 1.0002 against 1.0001; the tests see the two swap on a
        // change.
        araba.transform.localScale = new Vector3(1, 1, i == 0 ? 1.0002f : 1.0001f);
        araba.AddComponent<Rigidbody>();
        araba.AddComponent<AudioSource>().Play();
        var govde = araba.AddComponent<BoxCollider>();
        govde.center = new Vector3(0, 0.5f, 0);
        govde.size = new Vector3(2, 1, 4);
        string[] tekerler = { "FrontLeftWheel", "FrontRightWheel", "FrontLeftWheel1", "FrontRightWheel1" };
        string[] gorunus = { "solonteker", "sagonteker", "solonteker1", "sagonteker1" };
        // Wheels are made only for fields the script declares and are parented to the car. Even k
        // goes left (x -0.9), and k 0 and 1 go in front (z 1.3).
        for (int k = 0; k < tekerler.Length; k++)
            if (tip.GetField(tekerler[k]) != null)
            {
                d[tekerler[k]] = Nesne(tekerler[k] + ek, k % 2 == 0 ? -0.9f : 0.9f, -0.5f, k < 2 ? 1.3f : -1.3f, araba.transform);
                var teker = d[tekerler[k]].AddComponent<WheelCollider>();
                teker.radius = 0.4f;
                teker.suspensionDistance = 0.2f;
                Nesne(gorunus[k] + ek, 0, 0, 0).AddComponent<WheelAlignmentscript>().CorrespondingCollider = teker;
            }
        foreach (string parca in new[] { "kure", "sphere", "kamerakuresi", "solstop", "sagstop", "gerisesiobject", "truckstopobject" })
            if (tip.GetField(parca) != null) d[parca] = Nesne(parca + ek, 10 * i, 1, 0);
        // Every vehicle script must declare solstop and sagstop, or the dictionary indexer throws
        // KeyNotFoundException.
        d["solstop"].AddComponent<Light>();
        d["sagstop"].AddComponent<Light>();
        foreach (string ses in new[] { "gerisesiobject", "truckstopobject" })
            if (d.ContainsKey(ses)) d[ses].AddComponent<AudioSource>();
        // Wiring comes after all parts exist, so each field finds its object.
        Bagla((MonoBehaviour)araba.AddComponent(tip), parca => d.TryGetValue(parca, out GameObject o) ? o : null);
        Camera kamera = Nesne("kamera" + ek, 10 * i, 5, -10).AddComponent<Camera>();
        // Only the first car's camera and park place start active, and Engine skips inactive
        // objects for scripts and rays.
        kamera.active = i == 0;
        GameObject yer = Nesne("parkyeri" + ek, 10 * i, 0, 20);
        yer.active = i == 0;
        var adlar = new List<string> { araba.name };
        for (int k = 0; k < cubuklar[ad].Length; k++)
        {
            // As children of the park place, the bars share its active state; p1 sits at x -1.5
            // and p2 at 1.5.
            GameObject cubuk = Nesne("p" + (k + 1) + ek, k == 0 ? -1.5f : 1.5f, 0.5f, 0, yer.transform);
            // The bar script comes from the car's pair in cubuklar (hareketclio: parkcubuklari15
            // and 16), and every field gets the car.
            Bagla((MonoBehaviour)cubuk.AddComponent(Betik("parkcubuklari" + cubuklar[ad][k])), alan => araba);
            adlar.Add(cubuk.name);
        }
        if (tir != null)
        {
            GameObject kasa = Nesne(tir[1] + ek, 10 * i, 1, -6);
            kasa.AddComponent<Rigidbody>();
            Bagla((MonoBehaviour)kasa.AddComponent(Betik(tir[2])), alan => d.TryGetValue(alan, out GameObject o) ? o : null);
            adlar.Add(kasa.name);
        }
        if (kontrol != null)
        {
            kontrol.araclar[i] = araba;
            kontrol.parkyerleri[i] = yer;
            kontrol.kameralar[i] = kamera;
            kontrol.scriptname[i] = ad;
        }
        return adlar;
    }
}
