/*
 * Drives the game through an oynatici object with text commands such as "click", "touch", "tilt",
 * "frames" and "trigger", then checks the scene number, the objects' active flags, the scripts'
 * static fields and the console output. The helpers build a player past the loading bar,
 * optionally choose menu settings, enter the drive scene, and find scripts among o.nesneler.
 * Static fields and PlayerPrefs live for the whole run and carry over from test to test, which is
 * why the tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the game's static state, as the scenes do.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OyunTestleri {
	// The player past the loading bar, with no touch or tilt left from another test, then the commands given.
	static oynatici oyna(params string[] komutlar) {
		var o = new oynatici();
		// "touch" with no arguments and "tilt 0" run before the caller's commands, so a touch or
		// tilt left in the static Input by an earlier test cannot steer this one.
		foreach (var k in new[] { "touch", "tilt 0", "frames 201" }.Concat(komutlar)) o.komut(k);
		return o;
	}

	/// <summary>
	/// "click play" always comes after the menu clicks, so vehicle, rim and control-mode choices
	/// are made before the drive scene starts; Drive_shows_the_chosen_vehicle_and_rims expects
	/// sahne 2 afterwards.
	/// </summary>
	static oynatici sur(params string[] menu) {
		return oyna(menu.Append("click play").ToArray());
	}

	static T betik<T>(oynatici o) {
		return o.nesneler.SelectMany(n => n.GetComponents<T>()).First();
	}

	static bool[] acik(params GameObject[] n) {
		return n.Select(x => x.active).ToArray();
	}

	/// <summary>
	/// Distinct merges the four wheels' z angles, so an expected one-element array such as { 30f }
	/// also checks that all four wheels share that angle.
	/// </summary>
	static float[] z(butonlar b) {
		return new[] { b.direksiyon1, b.direksiyon2, b.direksiyon3, b.direksiyon4 }.Select(t => t.localEulerAngles.z).Distinct().ToArray();
	}

	/// <summary>
	/// The finally block puts the old writer back even if the action throws, so later tests still
	/// write to the real console.
	/// </summary>
	static string yazi(Action a) {
		var eski = Console.Out;
		var w = new StringWriter();
		Console.SetOut(w);
		try { a(); } finally { Console.SetOut(eski); }
		return w.ToString();
	}

	[Fact]
	public void Loading_bar_fills_then_loads_the_menu() {
		var o = new oynatici();
		o.komut("frames 200");
		Assert.Equal(0, o.sahne);
		// 200 frames leave the loading scene at 0, and the 201st loads the menu. That is why oyna
		// runs "frames 201".
		o.komut("frames 1");
		Assert.Equal(1, o.sahne);
	}

	[Fact]
	public void Vehicle_choice_steps_and_stays_at_either_end() {
		var o = oyna("click sag", "click sag", "click sag", "click sag");
		var m = betik<menubuton>(o);
		// Four clicks to the right from 0 stop at 3, and four to the left stop at 0, so the choice
		// is held at both ends rather than wrapping.
		Assert.Equal(3, menubuton.sayac);
		Assert.Equal(new[] { false, false, false, true }, acik(m.a1, m.a2, m.a3, m.a4));
		for (int i = 0; i < 4; i++) o.komut("click sol");
		Assert.Equal(0, menubuton.sayac);
		Assert.Equal(new[] { true, false, false, false }, acik(m.a1, m.a2, m.a3, m.a4));
	}

	[Fact]
	public void Paint_colours_only_the_chosen_vehicle() {
		var o = oyna("click sag", "click mavi", "click sol", "click sari");
		var m = betik<menubuton>(o);
		Assert.Equal(Color.yellow, m.r1.color);
		Assert.Equal(Color.blue, m.r2.color);
	}

	[Fact]
	public void Rim_and_panel_buttons_show_only_their_own() {
		var o = oyna("click jant8", "click renk");
		var m = betik<menubuton>(o);
		// Clicking jant8 gives the zero-based index 7, so only j8 is active among the ten rims.
		Assert.Equal(7, menubuton.jantsayac);
		Assert.Equal(new[] { false, false, false, false, false, false, false, true, false, false },
			acik(m.j1, m.j2, m.j3, m.j4, m.j5, m.j6, m.j7, m.j8, m.j9, m.j10));
		Assert.Equal(new[] { true, false }, acik(m.renkpaneli, m.jantpaneli));
		o.komut("click jant");
		Assert.Equal(new[] { false, true }, acik(m.renkpaneli, m.jantpaneli));
	}

	[Fact]
	public void Control_mode_is_saved_and_restored_by_the_next_menu() {
		var o = oyna("click ayr", "click sensor");
		var m = betik<menubuton>(o);
		Assert.Equal(1, menubuton.durum);
		Assert.Equal(1, PlayerPrefs.GetInt("durum"));
		Assert.Equal(new[] { false, false, true, true }, acik(m.d1, m.d2, m.d3, m.ayarlar));
		o.komut("click save");
		Assert.False(m.ayarlar.active);
		o.komut("click sagsol");
		o.komut("click play");
		o.komut("click durdur");
		Assert.Equal(0, o.sahne);
		// The stop returns to scene 0, and 201 frames reach the menu again. That menu's scripts
		// are new objects, so m is fetched again, and durum 2 comes back from PlayerPrefs.
		o.komut("frames 201");
		m = betik<menubuton>(o);
		Assert.Equal(2, menubuton.durum);
		Assert.Equal(new[] { false, true, false }, acik(m.d1, m.d2, m.d3));
	}

	[Fact]
	public void Fan_button_plays_its_sound() {
		var o = oyna("click air");
		Assert.True(betik<menubuton>(o).airses.isPlaying);
	}

	[Fact]
	public void Menu_asks_for_a_top_banner_and_shows_it_once() {
		string s = yazi(() => oyna("frames 3"));
		Assert.Contains("banner ca-app-pub-0000000000000000/0000000000 Banner Top loaded", s);
		// Three frames of the menu may ask for Show more than once, but BannerView's gosterildi
		// flag lets only the first call print "shown".
		Assert.Single(s.Split('\n'), l => l.Contains("shown"));
	}

	[Fact]
	public void Drive_shows_the_chosen_vehicle_and_rims() {
		var o = sur("click sag", "click jant8");
		Assert.Equal(2, o.sahne);
		var d = betik<OyunDurum>(o);
		Assert.Equal(new[] { false, true, false, false }, acik(d.x1, d.x2, d.x3, d.x4));
		// Every public field whose name starts with "a" is cast to GameObject. Only the four
		// fields for rim 8 should be active, and any other rim field left active fails.
		foreach (var f in typeof(OyunDurum).GetFields().Where(f => f.Name.StartsWith("a")))
			Assert.Equal(new[] { "a8", "a88", "a888", "a8888" }.Contains(f.Name), ((GameObject)f.GetValue(d)).active);
	}

	[Theory]
	[InlineData("direksiyon", true, false)]
	[InlineData("sagsol", true, true)]
	[InlineData("sensor", false, false)]
	public void Drive_lays_out_the_controls_for_the_mode(string mod, bool direksiyon, bool solsag) {
		var b = betik<butonlar>(sur("click " + mod));
		Assert.Equal(direksiyon, b.direksiyon.active);
		Assert.Equal(new[] { solsag, solsag }, new[] { b.sol.enabled, b.sag.enabled });
		Assert.Equal(-0.294f, b.silecekanimsag.transform.localPosition.x);
		Assert.DoesNotContain(true, acik(b.MF1, b.BF4, b.arkastop1, b.k1, b.k4));
		Assert.True(b.kam.enabled);
	}

	[Fact]
	public void Engine_start_plays_the_vehicles_sound_and_lights() {
		var o = sur("click sag");
		o.komut("click start");
		var b = betik<butonlar>(o);
		Assert.False(b.animm.enabled);
		Assert.True(b.ses2.isPlaying);
		Assert.False(b.ses1.isPlaying);
		Assert.Equal(new[] { false, true, false, false, true }, acik(b.a1, b.a2, b.a3, b.a4, b.arkastop2));
		Assert.Equal(Color.red, b.Ffar.color);
	}

	[Fact]
	public void Camera_and_wiper_buttons_toggle() {
		var o = sur();
		var b = betik<butonlar>(o);
		o.komut("click kamera");
		o.komut("click silecek");
		Assert.True(b.k1.active);
		Assert.False(b.kam.enabled);
		Assert.True(b.silecekanimsag.enabled && b.silecekanimsol.enabled);
		o.komut("click kamera");
		o.komut("click silecek");
		Assert.False(b.k1.active);
		Assert.True(b.kam.enabled);
		Assert.False(b.silecekanimsag.enabled || b.silecekanimsol.enabled);
	}

	[Fact]
	public void Headlight_buttons_set_lights_sun_and_marks() {
		var o = sur("click far1");
		var b = betik<butonlar>(o);
		o.komut("click far1");
		Assert.Equal(new[] { true, true, false, false, true, false }, acik(b.MF1, b.maviFar, b.BF1, b.beyazFar, b.f2, b.f1));
		Assert.Equal(0.5f, b.gunes.intensity);
		o.komut("click far2");
		Assert.Equal(new[] { true, true, true, true, false }, acik(b.MF4, b.BF4, b.beyazFar, b.f3, b.f2));
		Assert.Equal(0f, b.gunes.intensity);
		o.komut("click far3");
		Assert.Equal(new[] { false, false, false, false, true, false }, acik(b.MF2, b.BF2, b.maviFar, b.beyazFar, b.f1, b.f3));
		Assert.Equal(1f, b.gunes.intensity);
	}

	[Fact]
	public void Esp_repair_and_picture_buttons_set_their_values() {
		var o = sur();
		var b = betik<butonlar>(o);
		// espdurum and a are static and may keep values from earlier tests, so they are reset
		// first. Three esp clicks then cycle 1, 2, 0.
		butonlar.espdurum = 0;
		butonlar.a = 0;
		var esp = Enumerable.Range(0, 3).Select(i => { o.komut("click esp"); return butonlar.espdurum; });
		Assert.Equal(new[] { 1, 2, 0 }, esp.ToArray());
		o.komut("click tamir");
		Assert.Equal(1, butonlar.a);
		o.komut("click Rsiyah");
		Assert.Equal(2, butonlar.durum);
		Assert.Equal(new[] { true, false, true, false }, acik(b.r1, b.r2, b.d2, b.d1));
		o.komut("click Dsiyah");
		Assert.Equal(1, butonlar.durum);
		Assert.Equal(new[] { false, true, false, true }, acik(b.r1, b.r2, b.d2, b.d1));
	}

	[Fact]
	public void Stop_goes_back_to_the_loading_bar() {
		var o = sur();
		o.komut("click durdur");
		Assert.Equal(0, o.sahne);
	}

	[Fact]
	public void Held_touch_gives_gas_or_brake_and_a_moving_one_lets_go() {
		var o = sur();
		// x 800 and x 600 fall on different sides of the 1280-pixel screen; the test expects sayac
		// 1 for the first and 2 for the second. A Moved touch at 800 brings it back to 0.
		o.komut("touch 800 100 Stationary");
		o.komut("frames 1");
		Assert.Equal(1, butonlar.sayac);
		o.komut("touch 800 100 Moved");
		o.komut("frames 1");
		Assert.Equal(0, butonlar.sayac);
		o.komut("touch 600 100 Stationary");
		o.komut("frames 1");
		Assert.Equal(2, butonlar.sayac);
	}

	[Fact]
	public void Touch_steering_turns_the_front_wheels_until_the_touch_ends() {
		var o = sur("click sagsol");
		var b = betik<butonlar>(o);
		o.komut("touch 100 100 Stationary");
		o.komut("frames 1");
		Assert.Equal(1, butonlar.yon);
		Assert.Equal(new[] { 30f }, z(b));
		o.komut("touch 300 100 Stationary");
		o.komut("frames 1");
		Assert.Equal(2, butonlar.yon);
		Assert.Equal(new[] { -30f }, z(b));
		o.komut("touch 300 100 Ended");
		o.komut("frames 1");
		Assert.Equal(0, butonlar.yon);
		Assert.Equal(new[] { 0f }, z(b));
	}

	[Theory]
	[InlineData("0.3", 2, -30)]
	[InlineData("-0.3", 1, 30)]
	[InlineData("0.1", 0, 0)]
	public void Tilt_steering_turns_past_the_threshold(string x, int yon, float aci) {
		// "tilt" sets Input.acceleration.x. The test expects 0.3 to steer right (yon 2, -30), -0.3
		// to steer left (yon 1, 30), and 0.1 to do nothing.
		var o = sur("click sensor");
		o.komut("tilt " + x);
		o.komut("frames 1");
		Assert.Equal(yon, butonlar.yon);
		Assert.Equal(new[] { aci }, z(betik<butonlar>(o)));
	}

	[Fact]
	public void Steering_wheel_turns_with_a_touch_that_begins_on_it() {
		var o = sur("click direksiyon");
		var x = betik<direksiyonx>(o);
		Assert.Same(x.a1, x.direksiyonTexture);
		// A Began touch at (800, 330) is off the wheel, so the later move leaves the angle at 0.
		// At (1055, 330) it begins on the wheel. From there to (1185, 200) is a quarter turn
		// around (1055, 200), 130 pixels out each time, and -90 degrees is expected.
		o.komut("touch 800 330 Began");
		o.komut("frames 1");
		o.komut("touch 1185 200 Moved");
		o.komut("frames 1");
		Assert.Equal(0f, direksiyonx.direksiyonEgim);
		o.komut("touch 1055 330 Began");
		o.komut("frames 1");
		o.komut("touch 1185 200 Moved");
		o.komut("frames 1");
		Assert.Equal(-90f, direksiyonx.direksiyonEgim, 3);
		Assert.Equal(new[] { -30f }, z(betik<butonlar>(o)));
	}

	[Fact]
	public void Steering_wheel_stops_at_its_limit_and_returns_when_let_go() {
		var o = sur("click direksiyon");
		// The moves turn the wheel past its limit, so the angle stays at -200. The Ended touch
		// lets it go.
		foreach (var t in new[] { "1055 330 Began", "1185 200 Moved", "1065 60 Moved", "925 200 Moved", "925 200 Ended" }) {
			o.komut("touch " + t);
			o.komut("frames 1");
		}
		Assert.Equal(-200f, direksiyonx.direksiyonEgim);
		// The test expects the wheel back at -100 after 25 frames and at 0 after 50. That is 4
		// degrees a frame, or 200 a second with deltaTime 0.02.
		o.komut("frames 25");
		Assert.Equal(-100f, direksiyonx.direksiyonEgim, 3);
		o.komut("frames 25");
		Assert.Equal(0f, direksiyonx.direksiyonEgim);
		Assert.Equal(new[] { 0f }, z(betik<butonlar>(o)));
	}

	[Fact]
	public void Rain_shows_from_frame_3001_to_4000() {
		var o = sur();
		var y = betik<butonlar>(o).yagmur;
		// Counting starts once the drive scene is loaded, so the rain is off after 3000 frames, on
		// at frame 3001, still on at 4000 and off again at 4001.
		o.komut("frames 3000");
		Assert.False(y.active);
		o.komut("frames 1");
		Assert.True(y.active);
		o.komut("frames 999");
		Assert.True(y.active);
		o.komut("frames 1");
		Assert.False(y.active);
	}

	[Fact]
	public void Truck_drives_and_turns_at_donus_and_car_logs_it() {
		var o = sur();
		o.komut("frames 5");
		var t = o.bul("Tir").transform;
		Assert.Equal(-1f, t.localPosition.y, 4);
		string s = yazi(() => o.komut("trigger Tir donus"));
		o.komut("frames 5");
		Assert.Equal(90f, t.localEulerAngles.z, 3);
		Assert.Equal(1f, t.localPosition.x, 4);
		Assert.Equal(-1f, t.localPosition.y, 4);
		// Each "trigger" that hits donus writes "Degdi" once, from the truck and then from araba1,
		// so both captures together give two lines.
		Assert.Equal("Degdi\nDegdi\n", s + yazi(() => o.komut("trigger araba1 donus")));
	}

	[Theory]
	[InlineData("click sol", -1.2f)]
	[InlineData("click sag", 0f)]
	public void Air_part_moves_down_and_back_up_for_vehicle_0_only(string secim, float y) {
		var o = sur(secim);
		var a1 = betik<air1>(o).a1;
		// The first click lowers a1 by 1.2 over 25 frames only when vehicle 0 is chosen. The
		// second click brings it back to 0 within 20 frames.
		o.komut("click airaraba1");
		o.komut("frames 25");
		Assert.Equal(y, a1.localPosition.y, 4);
		o.komut("click airaraba1");
		o.komut("frames 20");
		Assert.Equal(0f, a1.localPosition.y, 4);
	}
}
