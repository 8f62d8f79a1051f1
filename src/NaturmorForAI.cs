using UnityEngine;

[System.Serializable]
public class NaturmorForAI : MonoBehaviour {


	public float NaturFast;
	public float Menzil;


	public float KarakterdenDolayliKonumX;
	public float KarakterderDolayliKonumY;

	public int KarakterYonu;
	public int NeYoneNaturuyo;
	public float NeKadarNaturdu;

	public GameObject KarakterAksiyon;
	public GameObject PlayerHangisi;
	public float PlayerEx;

	public void Start()
	{
	}
	public void Update()
	{
		// PlayerHangisi must be assigned, because its x is read every frame.
		PlayerEx = PlayerHangisi.transform.position.x;
	
		if (Mathf.Abs (NeKadarNaturdu) > Menzil)
		{
			NeYoneNaturuyo  = 0;
		}
	
		if (NeYoneNaturuyo == 0)
		{
			NeKadarNaturdu = 0;
		}
	
		// Facing is measured from KarakterAksiyon, so a shot that passes the player keeps its way.
		if (PlayerEx > KarakterAksiyon.transform.position.x)
		{
			KarakterYonu = 1;
		}
		else if(PlayerEx < KarakterAksiyon.transform.position.x)
		{
			KarakterYonu = -1;
		}
	
		// The enemy fires whenever the player is within 8 units. It refires as soon as a shot is
		// reset, and a shot in flight is turned to the enemy's facing.
		if (Mathf.Abs( PlayerEx - transform.position.x) < 8 )
		{
			NeYoneNaturuyo = KarakterYonu;
		}
	
		// While idle, the shot follows KarakterAksiyon, offset by facing as in the player version.
		if (NeYoneNaturuyo == 0)
		{
			Vector3 baslangicKonumu = transform.position;
			baslangicKonumu.x = KarakterAksiyon.transform.position.x + KarakterdenDolayliKonumX * KarakterYonu;
			baslangicKonumu.y = KarakterAksiyon.transform.position.y + KarakterderDolayliKonumY;
			transform.position = baslangicKonumu;
		}
	
		Vector3 yeniKonum = transform.position;
		yeniKonum.x = transform.position.x + NeYoneNaturuyo* NaturFast * Time.deltaTime;
		transform.position = yeniKonum;
		NeKadarNaturdu = NeKadarNaturdu + NeYoneNaturuyo* NaturFast * Time.deltaTime;
	}
}
