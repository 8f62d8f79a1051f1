// Plays the engine's part: builds one scene in code, calls Start once, then every frame sets the
// keys read from a line of standard input, calls each script's Update and Sicra's FixedUpdate.
using System;
using UnityEngine;

// Builds a player holding an Animator, a Rigidbody2D and five scripts, two maps with only the
// first active, a NaturMort object tied to the player, and an enemy 16 units to the right with an
// AIScript and its own NaturmorForAI. Each output line has the frame number, then values from the
// player, the projectiles, the enemy and the maps.
GameObject oyuncu = new GameObject();
Animator oyuncuAnim = oyuncu.AddComponent<Animator>();
Rigidbody2D govde = oyuncu.AddComponent<Rigidbody2D>();
Hiz hiz = oyuncu.AddComponent<Hiz>();
hiz.speed = 5;
Yon yon = oyuncu.AddComponent<Yon>();
yon.SagTus = KeyCode.RightArrow;
yon.SolTus = KeyCode.LeftArrow;
Sicra sicra = oyuncu.AddComponent<Sicra>();
sicra.SicramaTusu = KeyCode.Space;
sicra.SicramaHizi = 5;
sicra.SicramaGecikmesi = 2;

GameObject harita1 = new GameObject();
GameObject harita2 = new GameObject();
harita2.SetActive(false);
HaritaVeEventler olay = oyuncu.AddComponent<HaritaVeEventler>();
olay.Map1 = harita1;
olay.Map2 = harita2;
olay.ikinciyeregecisnoktasi = 7;
olay.tur = 1;

NaturMort natur = new GameObject().AddComponent<NaturMort>();
natur.KarakterAksiyon = oyuncu;
natur.KarakterdenDolayliKonumX = 1;
natur.KarakterYonu = 1;
natur.NaturFast = 6;
natur.Menzil = 5;
natur.SagYon = KeyCode.RightArrow;
natur.SolYon = KeyCode.LeftArrow;
natur.NaturTusu = KeyCode.F;

GameObject dusman = new GameObject();
dusman.transform.position = new Vector3(16, 0, 0);
Animator dusmanAnim = dusman.AddComponent<Animator>();
AIScript ai = dusman.AddComponent<AIScript>();
ai.PlayerHangisi = oyuncu;
ai.speed = 2;

NaturmorForAI dusmanNaturu = new GameObject().AddComponent<NaturmorForAI>();
dusmanNaturu.transform.position = dusman.transform.position;
dusmanNaturu.KarakterAksiyon = dusman;
dusmanNaturu.PlayerHangisi = oyuncu;
dusmanNaturu.KarakterdenDolayliKonumX = 1;
dusmanNaturu.NaturFast = 6;
dusmanNaturu.Menzil = 5;

yon.Start();
natur.Start();
ai.Start();
dusmanNaturu.Start();

int kare = 0;
string satir;
while ((satir = Console.ReadLine()) != null)
{
	// Cleared each frame, so a key counts as held only on lines that name it, and an empty line
	// releases every key.
	Input.heldKeys.Clear();
	foreach (string kelime in satir.Split(' ', StringSplitOptions.RemoveEmptyEntries))
	{
		// Names must match the enum exactly, so "space" is rejected, and IsDefined rejects a
		// number such as 42 that TryParse would accept; rejected words go to standard error and
		// the frame still runs.
		if (Enum.TryParse(kelime, out KeyCode tus) && Enum.IsDefined(tus))
			Input.heldKeys.Add(tus);
		else
			Console.Error.WriteLine("no such key: " + kelime);
	}
	Time.deltaTime = 0.5f;
	// Scripts run in this fixed order, then FixedUpdate once, so a script that reads another
	// object sees what earlier scripts wrote this frame.
	hiz.Update();
	yon.Update();
	sicra.Update();
	olay.Update();
	natur.Update();
	ai.Update();
	dusmanNaturu.Update();
	sicra.FixedUpdate();
	Vector3 konum = oyuncu.transform.position;
	// Invariant formatting always prints a dot as the decimal separator, and the pre-increment
	// numbers the first frame 1.
	Console.WriteLine(FormattableString.Invariant($"{++kare} {konum.x} {konum.y} {oyuncu.transform.eulerAngles.y} {oyuncuAnim.GetFloat("Speed")} {govde.velocity.y} {natur.transform.position.x} {dusman.transform.position.x} {dusmanAnim.GetFloat("Speed")} {dusmanNaturu.transform.position.x} {(harita1.activeSelf ? "Map1" : "Map2")}"));
}
