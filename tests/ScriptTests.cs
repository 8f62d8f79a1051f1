/*
 * Tests drive each script by hand, as the host does: they set the held keys and deltaTime, call
 * Start, Update or FixedUpdate directly, and then check positions, angles, animator parameters and
 * velocity. The constructor resets the static input and time, Tuslar replaces the held keys and
 * Nesne builds an object at a given position.
 */
using UnityEngine;
using Xunit;

// The scripts share the static Input and Time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this reset runs before every test and keeps
	/// keys held in an earlier test from carrying over.
	/// </summary>
	public ScriptTests()
	{
		Input.heldKeys.Clear();
		Time.deltaTime = 0.5f;
	}

	static void Tuslar(params KeyCode[] tuslar)
	{
		Input.heldKeys.Clear();
		Input.heldKeys.UnionWith(tuslar);
	}

	static GameObject Nesne(float x, float y = 0, float z = 0)
	{
		GameObject nesne = new GameObject();
		nesne.transform.position = new Vector3(x, y, z);
		return nesne;
	}

	[Fact]
	public void Hiz_RightKeyMovesByNegatedAxisTimesSpeedMinusNine()
	{
		Hiz hiz = Nesne(1).AddComponent<Hiz>();
		hiz.speed = 5;
		Tuslar(KeyCode.RightArrow);
		hiz.Update();
		// Traced: 1 + 1 * -1 * (5 - 9) * 0.5 = 1 + 2 = 3, so with speed 5 the right arrow (axis 1)
		// moves the object 2 to the right.
		Assert.Equal(1 + 1 * -1 * (5 - 9) * 0.5f, hiz.transform.position.x);
	}

	[Fact]
	public void Yon_KeysTurnThePlayerAndAxisSetsSpeed()
	{
		GameObject oyuncu = Nesne(0);
		Animator anim = oyuncu.AddComponent<Animator>();
		Yon yon = oyuncu.AddComponent<Yon>();
		yon.SagTus = KeyCode.RightArrow;
		yon.SolTus = KeyCode.LeftArrow;
		yon.Start();

		Tuslar(KeyCode.LeftArrow);
		yon.Update();
		Assert.Equal(180, oyuncu.transform.eulerAngles.y);
		Assert.Equal(1, anim.GetFloat("Speed"));

		// With no key held, the angle keeps its last value while Speed drops to 0.
		Tuslar();
		yon.Update();
		Assert.Equal(180, oyuncu.transform.eulerAngles.y);
		Assert.Equal(0, anim.GetFloat("Speed"));

		Tuslar(KeyCode.RightArrow);
		yon.Update();
		Assert.Equal(0, oyuncu.transform.eulerAngles.y);
		Assert.Equal(1, anim.GetFloat("Speed"));
	}

	[Fact]
	public void Sicra_JumpsWithItsKeyOnlyAfterTheCountdown()
	{
		GameObject oyuncu = Nesne(0);
		Rigidbody2D govde = oyuncu.AddComponent<Rigidbody2D>();
		Sicra sicra = oyuncu.AddComponent<Sicra>();
		sicra.SicramaTusu = KeyCode.Space;
		sicra.SicramaHizi = 5;
		sicra.SicramaGecikmesi = 1;

		// With a delay of 1, the first press jumps at once and sets SicramaZamanAsimi to 1. The
		// next frame only counts down and gives no jump, and the frame after that jumps again.
		Tuslar(KeyCode.Space);
		sicra.Update();
		sicra.FixedUpdate();
		Assert.Equal(5, govde.velocity.y);
		Assert.Equal(1, sicra.SicramaZamanAsimi);

		govde.velocity = new Vector2();
		sicra.Update();
		sicra.FixedUpdate();
		Assert.Equal(0, govde.velocity.y);
		sicra.Update();
		sicra.FixedUpdate();
		Assert.Equal(5, govde.velocity.y);

		govde.velocity = new Vector2();
		// Two Updates with no key held still bring the countdown to 0, but without the key there
		// is no jump.
		Tuslar();
		sicra.Update();
		sicra.Update();
		sicra.FixedUpdate();
		Assert.Equal(0, sicra.SicramaZamanAsimi);
		Assert.Equal(0, govde.velocity.y);
	}

	[Fact]
	public void NaturMort_IdleFiredAndBackPastMenzil()
	{
		GameObject oyuncu = Nesne(10, 2);
		NaturMort natur = Nesne(0).AddComponent<NaturMort>();
		natur.KarakterAksiyon = oyuncu;
		natur.KarakterdenDolayliKonumX = 1;
		natur.KarakterderDolayliKonumY = 0.5f;
		natur.NaturFast = 4;
		natur.Menzil = 3;
		natur.SagYon = KeyCode.RightArrow;
		natur.SolYon = KeyCode.LeftArrow;
		natur.NaturTusu = KeyCode.F;

		// When idle it sits at the player plus the offsets; with the left key held, x is 10 - 1 =
		// 9 and y is 2 + 0.5 = 2.5.
		Tuslar(KeyCode.LeftArrow);
		natur.Update();
		Assert.Equal(9, natur.transform.position.x);
		Assert.Equal(2.5f, natur.transform.position.y);

		// Once fired, it moves 4 * 0.5 = 2 per frame to the left, from 9 to 7 to 5, even after F
		// is released, and the next frame puts it back at 9.
		Tuslar(KeyCode.F);
		natur.Update();
		Assert.Equal(7, natur.transform.position.x);
		Tuslar();
		natur.Update();
		Assert.Equal(5, natur.transform.position.x);
		natur.Update();
		Assert.Equal(9, natur.transform.position.x);
	}

	[Fact]
	public void NaturmorForAI_FliesAtAPlayerWithinEightUnits()
	{
		GameObject oyuncu = Nesne(40);
		GameObject dusman = Nesne(20);
		NaturmorForAI natur = Nesne(20).AddComponent<NaturmorForAI>();
		natur.KarakterAksiyon = dusman;
		natur.PlayerHangisi = oyuncu;
		natur.KarakterdenDolayliKonumX = 1;
		natur.NaturFast = 4;
		natur.Menzil = 10;

		// The player is 20 units away, so it stays at the enemy x plus 1, which is 21.
		natur.Update();
		Assert.Equal(21, natur.transform.position.x);

		// With the player 2 units to the left of the enemy, it moves 4 * 0.5 = 2 per frame toward
		// the player: 21, 19, 17, 15.
		oyuncu.transform.position = new Vector3(18, 0, 0);
		natur.Update();
		Assert.Equal(19, natur.transform.position.x);
		natur.Update();
		natur.Update();
		Assert.Equal(15, natur.transform.position.x);
	}

	[Fact]
	public void AIScript_WalksTowardThePlayerAndStopsWithinThree()
	{
		GameObject oyuncu = Nesne(0);
		GameObject dusman = Nesne(10);
		Animator anim = dusman.AddComponent<Animator>();
		AIScript ai = dusman.AddComponent<AIScript>();
		ai.PlayerHangisi = oyuncu;
		ai.speed = 2;
		ai.Start();

		// The player is 10 units away, so the enemy steps speed * 0.5 = 1 toward it, from 10 to 9,
		// and Speed becomes 1.
		ai.Update();
		Assert.Equal(9, dusman.transform.position.x);
		Assert.Equal(1, anim.GetFloat("Speed"));

		// With the player at 20, 11 units to the right, the enemy steps right to 10; with the
		// player at 13, only 3 units away, it takes no step.
		oyuncu.transform.position = new Vector3(20, 0, 0);
		ai.Update();
		Assert.Equal(10, dusman.transform.position.x);

		oyuncu.transform.position = new Vector3(13, 0, 0);
		ai.Update();
		Assert.Equal(10, dusman.transform.position.x);
	}

	[Fact]
	public void HaritaVeEventler_SwitchesToTheSecondMapOnce()
	{
		GameObject harita1 = new GameObject();
		GameObject harita2 = new GameObject();
		harita2.SetActive(false);
		HaritaVeEventler olay = Nesne(12, 3, 5).AddComponent<HaritaVeEventler>();
		olay.Map1 = harita1;
		olay.Map2 = harita2;
		olay.ikinciyeregecisnoktasi = 10;
		olay.baslangicnoktasiX = 1;
		olay.baslangicnoktasiY = 2;
		olay.tur = 1;

		// At x 12, past the switch point of 10 with tur 1, map 1 turns off and map 2 on, the
		// position becomes (1, 2) with z kept at 5, and tur becomes 2.
		olay.Update();
		Assert.False(harita1.activeSelf);
		Assert.True(harita2.activeSelf);
		Assert.Equal(new Vector3(1, 2, 5), olay.transform.position);
		Assert.Equal(2, olay.tur);

		// Past the switch point again, now with tur 2, nothing changes, so the switch happens only
		// once.
		olay.transform.position = new Vector3(12, 3, 5);
		olay.Update();
		Assert.Equal(new Vector3(12, 3, 5), olay.transform.position);
		Assert.False(harita1.activeSelf);
	}
}
