// The Unity player's part and no more: builds the game's three scenes, runs their frames and takes typed input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the game headless from standard input: each line is one command (frames, click, touch,
/// tilt, trigger or show) acting on the scene currently built in nesneler.
/// </summary>
public class oynatici {
	const BindingFlags hepsi = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
	static readonly Dictionary<string, UnityEngine.Object> varliklar = new Dictionary<string, UnityEngine.Object>(); // assets, kept across scene loads

	public int sahne;
	public List<GameObject> nesneler;
	/// <summary>
	/// Scripts whose Start has already run in this scene; cleared on each load, so a newly loaded
	/// scene's scripts are started again.
	/// </summary>
	readonly HashSet<MonoBehaviour> baslayanlar = new HashSet<MonoBehaviour>();

	public static void Main() {
		var o = new oynatici();
		string satir;
		// Reads until end of input; a failing command only prints its message, and the inner
		// exception is preferred because reflection's Invoke wraps a script's exception in
		// TargetInvocationException.
		while ((satir = Console.ReadLine()) != null) {
			try { o.komut(satir); }
			catch (Exception e) { Console.WriteLine((e.InnerException ?? e).Message); }
		}
	}

	public oynatici() {
		yukle(0);
	}

	public GameObject bul(string ad) {
		return nesneler.Find(n => n.name == ad);
	}

	public void komut(string satir) {
		// A command with too few words throws IndexOutOfRangeException here or below, and Main
		// reports it.
		string[] p = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0) return;
		switch (p[0]) {
			// "frames 3" runs three full frames; zero or a negative count runs none.
			case "frames": for (int i = int.Parse(p[1]); i > 0; i--) kare(); break;
			case "click": tikla(p[1]); break;
			case "touch": dokun(p); break;
			// Only x is set, and the value stays until the next tilt.
			case "tilt": Input.acceleration = new Vector3(sayi(p[1]), 0, 0); break;
			case "trigger": degdir(p[1], p[2]); break;
			case "show": goster(); break;
			default: Console.WriteLine("unknown command: " + p[0]); break;
		}
	}

	void yukle(int no) {
		sahne = no;
		nesneler = new List<GameObject>();
		baslayanlar.Clear();
		// Clears the pending request so that gec does not load this level again.
		Application.istenen = -1;
		if (no == 0) {
			var l = (loading)koy(typeof(loading));
			doldur(l);
			l.gosterge.fillAmount = 0;
		}
		if (no == 1) {
			koy(typeof(menubuton));
			koy(typeof(reklam));
		}
		if (no == 2) {
			var b = (butonlar)koy(typeof(butonlar));
			doldur(b);
			// Four 160-pixel squares along the bottom of the 1280x720 screen; for example, gaz
			// covers x 720 to 880 and y 40 to 200, so a touch at (800, 100) hits it.
			b.gaz.pixelInset = new Rect(720, 40, 160, 160);
			b.fren.pixelInset = new Rect(520, 40, 160, 160);
			b.sol.pixelInset = new Rect(40, 40, 160, 160);
			b.sag.pixelInset = new Rect(240, 40, 160, 160);
			// An inactive object's scripts are neither started nor updated, because calisir checks
			// active.
			b.yagmur.active = false;
			// This script goes onto the object already filled in b.direksiyon instead of onto a
			// new one.
			koy(typeof(direksiyonx), b.direksiyon);
			var d = (direksiyonlar)koy(typeof(direksiyonlar));
			d.direksiyon1 = b.direksiyon1;
			d.direksiyon2 = b.direksiyon2;
			d.direksiyon3 = b.direksiyon3;
			d.direksiyon4 = b.direksiyon4;
			foreach (var t in new[] { typeof(OyunDurum), typeof(Tir), typeof(araba1), typeof(araba2), typeof(araba3), typeof(araba4),
				typeof(araba5), typeof(araba6), typeof(ambulans), typeof(otobus), typeof(polis), typeof(tracktor), typeof(air1) })
				koy(t);
			yeni("donus").AddComponent<Collider>();
		}
		// Runs after every script is added, so Start sees filled fields; fields already set, such
		// as those filled above, are skipped.
		foreach (var s in betikler()) doldur(s);
		baslat();
	}

	GameObject yeni(string ad) {
		var n = new GameObject(ad);
		nesneler.Add(n);
		return n;
	}

	// The script on the object given, or on one named after it.
	MonoBehaviour koy(Type t, GameObject n = null) {
		return (MonoBehaviour)(n ?? yeni(t.Name)).AddComponent(t);
	}

	// Each public field that the script leaves empty gets an object of its own, named after the field.
	void doldur(MonoBehaviour s) {
		foreach (var f in s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			Type t = f.FieldType;
			// A value set by the script's own initialiser or by an earlier fill is kept.
			if (f.GetValue(s) != null) continue;
			if (t == typeof(GameObject)) f.SetValue(s, yeni(f.Name));
			else if (t == typeof(Transform)) f.SetValue(s, yeni(f.Name).transform);
			else if (typeof(Component).IsAssignableFrom(t)) f.SetValue(s, yeni(f.Name).AddComponent(t));
			else if (typeof(UnityEngine.Object).IsAssignableFrom(t)) {
				// One asset per field name for the whole run: two scripts in any scenes that have
				// a field with the same name share one object.
				if (!varliklar.TryGetValue(f.Name, out var v)) {
					v = (UnityEngine.Object)Activator.CreateInstance(t);
					v.name = f.Name;
					varliklar[f.Name] = v;
				}
				f.SetValue(s, v);
			}
		}
	}

	List<MonoBehaviour> betikler() {
		// A snapshot, so objects that doldur adds during a loop over it do not disturb that loop.
		return nesneler.SelectMany(n => n.GetComponents<MonoBehaviour>()).ToList();
	}

	static bool calisir(MonoBehaviour s) {
		return s.enabled && s.gameObject.active;
	}

	static void cagir(MonoBehaviour s, string ad, params object[] p) {
		// A missing method is silently skipped; an overloaded one makes GetMethod throw
		// AmbiguousMatchException.
		s.GetType().GetMethod(ad, hepsi)?.Invoke(s, p);
	}

	// Start, once for each enabled script of an active object, before its first update.
	void baslat() {
		foreach (var s in betikler())
			if (calisir(s) && baslayanlar.Add(s)) cagir(s, "Start");
	}

	void kare() {
		// Runs every frame, so a script enabled or activated since the last frame gets Start
		// before its first update.
		baslat();
		// Each phase runs over all scripts before the next, and calisir is checked again, so a
		// script disabled in Update misses OnGUI.
		foreach (var ad in new[] { "FixedUpdate", "Update", "OnGUI" })
			foreach (var s in betikler())
				if (calisir(s)) cagir(s, ad);
		// A level requested during the frame loads only after OnGUI; later frames of the same
		// command run in the new scene.
		gec();
	}

	// The level asked for with Application.LoadLevel, loaded at the end of the frame or click.
	void gec() {
		if (Application.istenen >= 0) yukle(Application.istenen);
	}

	void tikla(string ad) {
		// Only public, parameterless methods declared on the script's own class count; inherited
		// or private ones are not found.
		var olan = betikler().FindAll(s => s.GetType().GetMethod(ad, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null);
		if (olan.Count == 0) Console.WriteLine("no script of scene " + sahne + " has " + ad + "()");
		foreach (var s in olan) cagir(s, ad);
		gec();
	}

	void dokun(string[] p) {
		var t = new List<Touch>();
		// Arguments come in triples "x y phase", for example "touch 800 100 Began"; extra words
		// are dropped and fingerId follows the order. The touches persist across frames, and a
		// bare "touch" clears them.
		for (int i = 1; i + 2 < p.Length; i += 3)
			t.Add(new Touch { fingerId = t.Count, position = new Vector2(sayi(p[i]), sayi(p[i + 1])), phase = Enum.Parse<TouchPhase>(p[i + 2]) });
		Input.touches = t.ToArray();
	}

	static float sayi(string s) {
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	void degdir(string ad, string diger) {
		var n = bul(ad);
		var c = bul(diger)?.GetComponents<Collider>().FirstOrDefault();
		if (n == null || c == null) {
			Console.WriteLine("no object " + ad + ", or no collider on " + diger);
			return;
		}
		// Calls every script on the object, with no check of enabled or active.
		foreach (var s in n.GetComponents<MonoBehaviour>()) cagir(s, "OnTriggerEnter", c);
	}

	void goster() {
		Console.WriteLine("scene " + sahne);
		foreach (var n in nesneler)
			Console.WriteLine(string.Join(", ", new[] { n.name + (n.active ? " on" : " off") }.Concat(n.GetComponents<Component>().Select(durumu)).Where(d => d != "")));
		foreach (var m in varliklar.Values.OfType<Material>()) Console.WriteLine(m.name + " " + m.color);
		// Public static fields of every MonoBehaviour type in the game's assembly.
		foreach (var t in typeof(menubuton).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
			foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
				Console.WriteLine(t.Name + "." + f.Name + " = " + f.GetValue(null));
	}

	static bool sifir(Vector3 v) {
		return v.x == 0 && v.y == 0 && v.z == 0;
	}

	static string durumu(Component c) {
		if (c is Transform t)
			return ((sifir(t.localPosition) ? "" : "pos " + t.localPosition) + (sifir(t.localEulerAngles) ? "" : " angles " + t.localEulerAngles)).Trim();
		string d = c.GetType().Name + (c is Behaviour b && !b.enabled ? " disabled" : "");
		if (c is Light l) d += " intensity " + l.intensity + " color " + l.color;
		if (c is AudioSource a && a.isPlaying) d += " played";
		if (c is Image i) d += " fill " + i.fillAmount;
		if (c is GUITexture g) d += " inset " + g.pixelInset;
		if (c is direksiyonx x) d += " texture " + x.direksiyonTexture.name;
		return d;
	}
}
