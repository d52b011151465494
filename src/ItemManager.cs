/*
 * Tracks a ten-slot inventory in which each slot holds up to three tiers of item, along with the
 * puzzle flags those items unlock, and keeps the scene in step with them. Public Push* and A*_ari
 * handlers are called from UI buttons; they change the int flags, play a clip and call Save, which
 * writes the flags to PlayerPrefs, and Start reads them back. Update polls every flag each frame
 * and sets icon sprites, overlays and scene objects, so the handlers only change numbers and leave
 * most visuals to it. Selecting a slot sets item_Flame_Set; the use handlers compare against that
 * value and reset it to 0 once an item is used.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Must sit on a GameObject that has an AudioSource. A GameObject named MoveManager, carrying a
/// MoveManager component, must also exist, because Update and the orb handlers read its fields
/// through conect on every call.
/// </summary>
public class ItemManager : MonoBehaviour {

	/// <summary>
	/// Scene objects that Update shows or hides every frame. Each group follows one progress flag:
	/// for example, Kusa_Go and its two Hiki objects follow water2_In, and Tetugousi_Go follows
	/// orb3_In == 1.
	/// </summary>
	public GameObject Kusa_Go;
	public GameObject KusaHiki_Go;
	public GameObject KusaHiki2_Go;
	public GameObject Rakugaki_Go;
	public GameObject Totte_Go;
	public GameObject TotteHiki_Go;
	public GameObject Totte2_Go;
	public GameObject Totte2Hiki_Go;
	public GameObject Wine_Go;
	public GameObject WineHiki_Go;
	public GameObject Penti_Go;
	public GameObject PentiHiki_Go;
	public GameObject Fire_Go;
	public GameObject FireHiki_Go;
	public GameObject Fire2_Go;
	public GameObject Fire2Hiki_Go;
	public GameObject Yogore_Go;
	public GameObject YogoreHiki_Go;
	public GameObject YogoreHiki2_Go;
	public GameObject Tama_Go;
	public GameObject TamaHiki_Go;
	public GameObject Tama2_Go;
	public GameObject Tama2Hiki_Go;
	public GameObject Tama3_Go;
	public GameObject Tama3Hiki_Go;
	public GameObject Panel1_Go;
	public GameObject Panel1Hiki_Go;
	public GameObject Panel2_Go;
	public GameObject Panel2Hiki_Go;
	public GameObject Panel3_Go;
	public GameObject Panel3Hiki_Go;
	public GameObject Panel2_1_Go;
	public GameObject Panel2_1Hiki_Go;
	public GameObject Panel2_2_Go;
	public GameObject Panel2_2Hiki_Go;
	public GameObject Panel2_3_Go;
	public GameObject Panel2_3Hiki_Go;
	public GameObject Nezi1_Go;
	public GameObject Nezi2_Go;
	public GameObject Hasigo1_Go;
	public GameObject Hasigo1Hiki_Go;
	public GameObject Hasigo2_Go;
	public GameObject Hasigo2Hiki_Go;
	public GameObject Hasigo2HikiHiki_Go;
	public GameObject Tetugousi_Go;
	public GameObject Orb1_Go;
	public GameObject Orb2_Go;
	public GameObject Orb3_Go;
	public GameObject Orb4_Go;
	public GameObject Orb5_Go;
	
	/// <summary>
	/// Ownership flags, 0 or 1, for the three tiers of each slot. haveItemN, haveItemN+10 and
	/// haveItemN+20 all belong to slot N, so slot 3 covers haveItem3, 13 and 23, and Update shows
	/// the highest tier that is set. haveItem1 is also compared with 2 in Update.
	/// </summary>
	public int haveItem1,haveItem2,haveItem3,haveItem4,haveItem5,haveItem6,haveItem7,haveItem8,haveItem9,haveItem10,haveItem11,haveItem12,haveItem13,haveItem14,haveItem15,haveItem16,haveItem17,haveItem18,haveItem19,haveItem20,haveItem21,haveItem22,haveItem23,haveItem24,haveItem25,haveItem26,haveItem27,haveItem28,haveItem29,haveItem30;
	/// <summary>
	/// Progress flags, 0 for not done and 1 for done. The exception is orb1_In to orb4_In, which
	/// hold 0 for an empty orb or 1 to 4 for the item placed in it. Save and Start use no keys for
	/// hasigo1_In, hasigo2_In, the orb values or NoBack_In, so these start each run from their
	/// serialized values.
	/// </summary>
	public int tanaopen_In,tanaopen2_In,key_In,key2_In,candle_In,fire_In,fire2_In,water_In,water2_In,yogore_In,totte_In,totte2_In,tama_In,tama2_In,tama3_In,panel1_In,panel2_In,panel3_In,panel2_1_In,panel2_2_In,panel2_3_In,rakugaki_In,nezi_In,nezi2_In,wine_In,penti_In,yohane_In,kami_In,
		hasigo1_In,hasigo2_In,taimatu1_In,taimatu2_In,taimatu3_In,orb1_In,orb2_In,orb3_In,orb4_In,NoBack_In;
	/// <summary>
	/// The selected slot: 0 for none, 1 to 10 for a slot. Use handlers compare against it and set
	/// it back to 0 after a successful use, and Flame_Display maps it to a frame position.
	/// </summary>
	public int item_Flame_Set;
	/// <summary>
	/// One overlay per slot, at index slot number minus one. Update switches it on when the flag
	/// marking the slot's current tier as used has been set.
	/// </summary>
	public GameObject[] Item_Kesi = new GameObject[10];

	/// <summary>
	/// Pickup objects in the scene, each active while its matching haveItem flag is not 1. Item9,
	/// Item24 and Item25 each have a second object that is toggled together with the first.
	/// </summary>
	public GameObject Item1_Ari,Item2_Ari,Item3_Ari,Item4_Ari,Item5_Ari,Item6_Ari,Item7_Ari,Item8_Ari,Item9_Ari,Item9_Ari2,Item10_Ari,Item11_Ari,Item12_Ari,Item13_Ari,Item14_Ari,Item15_Ari,Item16_Ari,Item17_Ari,Item18_Ari,Item19_Ari,
	                       Item20_Ari,Item21_Ari,Item22_Ari,Item23_Ari,Item24_Ari,Item24_Ari2,Item25_Ari,Item25_Ari2,Item26_Ari,Item27_Ari,Item28_Ari,Item29_Ari,Item30_Ari;

	/// <summary>
	/// The ten slot icons. Update assigns their Image sprite, and the PushItemNsentaku handlers
	/// read it back to tell an empty slot from a filled one.
	/// </summary>
	public GameObject Item1_Icon,Item2_Icon,Item3_Icon,Item4_Icon,Item5_Icon,Item6_Icon,Item7_Icon,Item8_Icon,Item9_Icon,Item10_Icon;
	
	/// <summary>
	/// Sprite sets per slot. Index 0 is the empty look; 1, 2 and 3 show tiers one to three; and 4
	/// is an alternate tier-one look for slots 6, 8 and 9. item1 has 7 entries because indices 4 to
	/// 6 show tier one of slot 1 after each taimatu step.
	/// </summary>
	public Sprite[] item1 = new Sprite[7];
	public Sprite[] item2 = new Sprite[5];
	public Sprite[] item3 = new Sprite[5];
	public Sprite[] item4 = new Sprite[5];
	public Sprite[] item5 = new Sprite[5];
	public Sprite[] item6 = new Sprite[5];
	public Sprite[] item7 = new Sprite[5];
	public Sprite[] item8 = new Sprite[5];
	public Sprite[] item9 = new Sprite[5];
	public Sprite[] item10 = new Sprite[5];

	/// <summary>
	/// Item_Flame is the selection frame that Flame_Display moves. Item_Panel is the description
	/// panel, slid between (0,40,0) when open and (-500,0,0) when closed. About_Item is the Image
	/// inside it, and About_Item_Modori is shown while the panel is open.
	/// </summary>
	public GameObject Item_Flame,Item_Panel,About_Item,About_Item_Modori;

	/// <summary>
	/// Orb sprites indexed by the orb value, 0 to 4. orb5_Sp is driven by orb1_In, so Orb5_Go
	/// mirrors the first orb.
	/// </summary>
	public Sprite[] orb1_Sp = new Sprite[5];
	public Sprite[] orb2_Sp = new Sprite[5];
	public Sprite[] orb3_Sp = new Sprite[5];
	public Sprite[] orb4_Sp = new Sprite[5];
	public Sprite[] orb5_Sp = new Sprite[5];

	/// <summary>
	/// Description sprites: index N for tier one of slot N, N+10 and N+20 for tiers two and three,
	/// and 34 to 39 for the alternate states. Push_About_Item_Change identifies what is on screen
	/// by comparing against these entries, so their order matters.
	/// </summary>
	public Sprite[] about_Item = new Sprite[40];

	/// <summary>
	/// Found by name in Start. conect must resolve to an object that carries a MoveManager
	/// component.
	/// </summary>
	public GameObject conect,conect2,conect3;

	/// <summary>
	/// Clips played by the handlers. ItemGet also plays when a ladder or orb is emptied.
	/// </summary>
	public AudioClip ItemGet,unlock,open,push1,push2,fire_Oto,water_Oto,tuti_Oto,Enpitu_Oto,yogore_Oto,wine_Oto,Book_Oto,Kusa_Oto;

	/// <summary>
	/// Taken from this GameObject in Start. Every handler plays through it with PlayOneShot, so
	/// sounds may overlap.
	/// </summary>
	private AudioSource audioSource;


	/// <summary>
	/// Clears all saved inventory and progress flags and the two ladders, and persists the zeros at
	/// once. The orb and NoBack_In fields are left as they are.
	/// </summary>
	public void All(){
		haveItem1=0;
		haveItem2=0;
		haveItem3=0;
		haveItem4=0;
		haveItem5=0;
		haveItem6=0;
		haveItem7=0;
		haveItem8=0;
		haveItem9=0;
		haveItem10=0;
		haveItem11=0;
		haveItem12=0;
		haveItem13=0;
		haveItem14=0;
		haveItem15=0;
		haveItem16=0;
		haveItem17=0;
		haveItem18=0;
		haveItem19=0;
		haveItem20=0;
		haveItem21=0;
		haveItem22=0;
		haveItem23=0;
		haveItem24=0;
		haveItem25=0;
		haveItem26=0;
		haveItem27=0;
		haveItem28=0;
		haveItem29=0;
		haveItem30=0;
		tanaopen_In=0;
		tanaopen2_In=0;
		key_In=0;
		key2_In=0;
		fire_In=0;
		fire2_In=0;
		water_In=0;
		water2_In=0;
		yogore_In=0;
		totte_In=0;
		totte2_In=0;
		candle_In=0;
		tama_In=0;
		tama2_In=0;
		tama3_In=0;
		panel1_In=0;
		panel2_In=0;
		panel3_In=0;
		panel2_1_In=0;
		panel2_2_In=0;
		panel2_3_In=0;
		rakugaki_In=0;
		nezi_In=0;
		nezi2_In=0;
		wine_In=0;
		penti_In=0;
		yohane_In=0;
		kami_In=0;
		taimatu1_In=0;
		taimatu2_In=0;
		taimatu3_In=0;
		// Save writes no key for the ladder flags, so clearing them here affects only the values
		// held in memory.
		hasigo1_In=0;
		hasigo2_In=0;
		// Save runs after every field is zero, so the stored keys read 0 and Start restores
		// nothing on the next load.
		Save();
	}

	// Use this for initialization
	void Start () {
		// Each key is read with a default of 0, and the field is set only when the stored value is
		// exactly 1. Any other stored value, or a missing key, leaves the field at its serialized
		// Inspector value rather than forcing it to 0.
		if (PlayerPrefs.GetInt("KEY_HAVEITEM1", 0) == 1) {
			haveItem1=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM2", 0) == 1) {
			haveItem2=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM3", 0) == 1) {
			haveItem3=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM4", 0) == 1) {
			haveItem4=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM5", 0) == 1) {
			haveItem5=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM6", 0) == 1) {
			haveItem6=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM7", 0) == 1) {
			haveItem7=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM8", 0) == 1) {
			haveItem8=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM9", 0) == 1) {
			haveItem9=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM10", 0) == 1) {
			haveItem10=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM11", 0) == 1) {
			haveItem11=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM12", 0) == 1) {
			haveItem12=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM13", 0) == 1) {
			haveItem13=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM14", 0) == 1) {
			haveItem14=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM15", 0) == 1) {
			haveItem15=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM16", 0) == 1) {
			haveItem16=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM17", 0) == 1) {
			haveItem17=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM18", 0) == 1) {
			haveItem18=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM19", 0) == 1) {
			haveItem19=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM20", 0) == 1) {
			haveItem20=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM21", 0) == 1) {
			haveItem21=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM22", 0) == 1) {
			haveItem22=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM23", 0) == 1) {
			haveItem23=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM24", 0) == 1) {
			haveItem24=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM25", 0) == 1) {
			haveItem25=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM26", 0) == 1) {
			haveItem26=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM27", 0) == 1) {
			haveItem27=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM28", 0) == 1) {
			haveItem28=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM29", 0) == 1) {
			haveItem29=1;
		}
		if (PlayerPrefs.GetInt("KEY_HAVEITEM30", 0) == 1) {
			haveItem30=1;
		}

		// Progress flags follow the same rule. The hasigo, orb and NoBack_In fields are not read
		// back here.
		if (PlayerPrefs.GetInt("KEY_TANAOPEN", 0) == 1) {
			tanaopen_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TANAOPEN2", 0) == 1) {
			tanaopen2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_KEY", 0) == 1) {
			key_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_KEY2", 0) == 1) {
			key2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_FIRE", 0) == 1) {
			fire_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_FIRE2", 0) == 1) {
			fire2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_WATER", 0) == 1) {
			water_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_WATER2", 0) == 1) {
			water2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_YOGORE", 0) == 1) {
			yogore_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TOTTE", 0) == 1) {
			totte_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TOTTE2", 0) == 1) {
			totte2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_CANDLE", 0) == 1) {
			candle_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TAMA", 0) == 1) {
			tama_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TAMA2", 0) == 1) {
			tama2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TAMA3", 0) == 1) {
			tama3_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PANEL1", 0) == 1) {
			panel1_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PANEL2", 0) == 1) {
			panel2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PANEL3", 0) == 1) {
			panel3_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PANEL2_1", 0) == 1) {
			panel2_1_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PANEL2_2", 0) == 1) {
			panel2_2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PANEL2_3", 0) == 1) {
			panel2_3_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_RAKUGAKI", 0) == 1) {
			rakugaki_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_NEZI", 0) == 1) {
			nezi_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_NEZI2", 0) == 1) {
			nezi2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_WINE", 0) == 1) {
			wine_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_PENTI", 0) == 1) {
			penti_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_YOHANE", 0) == 1) {
			yohane_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_KAMI", 0) == 1) {
			kami_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TAIMATU1", 0) == 1) {
			taimatu1_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TAIMATU2", 0) == 1) {
			taimatu2_In=1;
		}
		if (PlayerPrefs.GetInt("KEY_TAIMATU3", 0) == 1) {
			taimatu3_In=1;
		}
		
		// The selection starts empty on each load. Flame_Display is not called here, so the frame
		// stays where the scene placed it until the first selection.
		item_Flame_Set=0;
		// If no AudioSource is attached this is null, and every handler's PlayOneShot call would
		// then throw.
		audioSource = gameObject.GetComponent<AudioSource>();
		// GameObject.Find only matches active objects, so MoveManager must be active when Start
		// runs, since Update dereferences conect every frame.
		conect = GameObject.Find("MoveManager");
		conect2 = GameObject.Find("ButtonPassManager");
		conect3 = GameObject.Find("SikakeManager");
	}

	// Update is called once per frame
	void Update () {
		// For each slot, the block below picks, by tier, the flag that marks the slot's current
		// item as used. Slot 1 uses MoveManager.ido_In before tier three is held, and nezi_In, set
		// by ANezi_ari, after it is held.
		if (haveItem21 == 0 && conect.GetComponent<MoveManager>().ido_In == 1) {
			Item_Kesi[0].SetActive(true);
		} else if(haveItem21 == 1 && nezi_In == 1){
			Item_Kesi[0].SetActive(true);
		}else{
			Item_Kesi[0].SetActive(false);
		}
		// Slot 2 has three markers: tier one by panel1_In (APanel_ari with slot 2), tier two by
		// MoveManager.t8open, and tier three by any orb holding 3, which the orb handlers set from
		// haveItem22.
		if (haveItem12 == 0 && panel1_In == 1) {
			Item_Kesi[1].SetActive(true);
		}else if(haveItem12 == 1 && haveItem22 == 0 && conect.GetComponent<MoveManager>().t8open == 1) {
			Item_Kesi[1].SetActive(true);
		}else if(haveItem22 == 1 && (orb1_In == 3 || orb2_In == 3 || orb3_In == 3 || orb4_In == 3)){
			Item_Kesi[1].SetActive(true);
		}else{
			Item_Kesi[1].SetActive(false);
		}
		// Slot 3: panel2_In, then haveItem17 (Push_Item17Get needs slot 3 and haveItem13), then
		// MoveManager.t14open.
		if (haveItem13 == 0 && panel2_In == 1) {
			Item_Kesi[2].SetActive(true);
		}else if(haveItem13 == 1 && haveItem23 == 0 && haveItem17 == 1) {
			Item_Kesi[2].SetActive(true);
		}else if(haveItem23 == 1 && conect.GetComponent<MoveManager>().t14open == 1) {
			Item_Kesi[2].SetActive(true);
		}else{
			Item_Kesi[2].SetActive(false);
		}
		// Slot 4 has only two branches. The first depends only on haveItem24 == 0 and taimatu1_In
		// == 1, whatever haveItem14 holds; tier three counts once any orb holds 4.
		if (haveItem24 == 0 && taimatu1_In == 1) {
			Item_Kesi[3].SetActive(true);
		}else if(haveItem24 == 1 && (orb1_In == 4 || orb2_In == 4 || orb3_In == 4 || orb4_In == 4)){
			Item_Kesi[3].SetActive(true);
		}else{
			Item_Kesi[3].SetActive(false);
		}
		// Slot 5: panel3_In, then tama2_In, then either ladder placed or MoveManager.door == 1.
		if (haveItem15 == 0 && panel3_In == 1) {
			Item_Kesi[4].SetActive(true);
		}else if(haveItem15 == 1 && haveItem25 == 0 && tama2_In == 1) {
			Item_Kesi[4].SetActive(true);
		}else if(haveItem25 == 1 && (hasigo1_In == 1 || hasigo2_In == 1 || conect.GetComponent<MoveManager>().door == 1)){
			Item_Kesi[4].SetActive(true);
		}else{
			Item_Kesi[4].SetActive(false);
		}
		// Slot 6: water2_In from AMizu_ari, then tama3_In from AHasigo_ari. Its tier-three branch,
		// like those of slots 7 to 10, tests haveItem1 == 2.
		if (haveItem16 == 0 && water2_In == 1) {
			Item_Kesi[5].SetActive(true);
		}else if(haveItem16 == 1 && haveItem26 == 0 && tama3_In == 1) {
			Item_Kesi[5].SetActive(true);
		}else if(haveItem26 == 1 && haveItem1 == 2){
			Item_Kesi[5].SetActive(true);
		}else{
			Item_Kesi[5].SetActive(false);
		}
		// Slot 7: tama_In from AHana_ari, then key2_In from AKey2_ari.
		if (haveItem17 == 0 && tama_In == 1) {
			Item_Kesi[6].SetActive(true);
		}else if(haveItem17 == 1 && haveItem27 == 0 && key2_In == 1) {
			Item_Kesi[6].SetActive(true);
		}else if(haveItem27 == 1 && haveItem1 == 2){
			Item_Kesi[6].SetActive(true);
		}else{
			Item_Kesi[6].SetActive(false);
		}
		// Slot 8: picking up item 9 (haveItem9 == 1), then taimatu2_In.
		if (haveItem18 == 0 && haveItem9 == 1) {
			Item_Kesi[7].SetActive(true);
		}else if(haveItem18 == 1 && haveItem28 == 0 && taimatu2_In ==1) {
			Item_Kesi[7].SetActive(true);
		}else if(haveItem28 == 1 && haveItem1 == 2){
			Item_Kesi[7].SetActive(true);
		}else{
			Item_Kesi[7].SetActive(false);
		}
		// Slot 9: key_In from AKey_ari, then any orb holding 2.
		if (haveItem19 == 0 && key_In == 1) {
			Item_Kesi[8].SetActive(true);
		}else if(haveItem19 == 1 && haveItem29 == 0 && (orb1_In == 2 || orb2_In == 2 || orb3_In == 2 || orb4_In == 2)) {
			Item_Kesi[8].SetActive(true);
		}else if(haveItem29 == 1 && haveItem1 == 2){
			Item_Kesi[8].SetActive(true);
		}else{
			Item_Kesi[8].SetActive(false);
		}
		// Slot 10: any orb holding 1, which the orb handlers set from haveItem10. Both the
		// tier-two and tier-three branches also test haveItem1 == 2.
		if (haveItem20 == 0 && (orb1_In == 1 || orb2_In == 1 || orb3_In == 1 || orb4_In == 1)) {
			Item_Kesi[9].SetActive(true);
		}else if(haveItem20 == 1 && haveItem30 == 0  && haveItem1 == 2) {
			Item_Kesi[9].SetActive(true);
		}else if(haveItem30 == 1 && haveItem1 == 2){
			Item_Kesi[9].SetActive(true);
		}else{
			Item_Kesi[9].SetActive(false);
		}

		// Icon sprites are assigned in rising order of tier, and each later if can overwrite an
		// earlier one in the same frame, so the highest held tier wins. For example, with
		// haveItem2 = 1, haveItem12 = 1 and haveItem22 = 0, the tier-one test fails because
		// haveItem12 is not 0, and item2[2] is set; setting haveItem22 adds a final write of
		// item2[3]. The empty sprite is written only when all three tiers are 0.
		if (haveItem1 == 0 && haveItem11 == 0 && haveItem21 == 0) {
			Item1_Icon.GetComponent<Image>().sprite = item1[0];
		}
		if (haveItem2 == 0 && haveItem12 == 0 && haveItem22 == 0) {
			Item2_Icon.GetComponent<Image>().sprite = item2[0];
		}
		if (haveItem3 == 0 && haveItem13 == 0 && haveItem23 == 0) {
			Item3_Icon.GetComponent<Image>().sprite = item3[0];
		}
		if (haveItem4 == 0 && haveItem14 == 0 && haveItem24 == 0) {
			Item4_Icon.GetComponent<Image>().sprite = item4[0];
		}
		if (haveItem5 == 0 && haveItem15 == 0 && haveItem25 == 0) {
			Item5_Icon.GetComponent<Image>().sprite = item5[0];
		}
		if (haveItem6 == 0 && haveItem16 == 0 && haveItem26 == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[0];
		}
		if (haveItem7 == 0 && haveItem17 == 0 && haveItem27 == 0) {
			Item7_Icon.GetComponent<Image>().sprite = item7[0];
		}
		if (haveItem8 == 0 && haveItem18 == 0 && haveItem28 == 0) {
			Item8_Icon.GetComponent<Image>().sprite = item8[0];
		}
		if (haveItem9 == 0 && haveItem19 == 0 && haveItem29 == 0) {
			Item9_Icon.GetComponent<Image>().sprite = item9[0];
		}
		if (haveItem10 == 0 && haveItem20 == 0 && haveItem30 == 0) {
			Item10_Icon.GetComponent<Image>().sprite = item10[0];
		}

		// Tier one of slot 1 changes with the torch steps. With none set it shows item1[1]; with
		// taimatu1 it shows [6]; with taimatu1 and 2 it shows [5]; with all three it shows [4].
		// Any other combination matches none of these tests and keeps the previous sprite.
		if (haveItem1==1 && haveItem11 == 0 && taimatu1_In == 0 && taimatu2_In == 0 && taimatu3_In == 0) {
			Item1_Icon.GetComponent<Image>().sprite = item1[1];
		}
		if (haveItem1==1 && haveItem11 == 0 && taimatu1_In == 1 && taimatu2_In == 0 && taimatu3_In == 0) {

			Item1_Icon.GetComponent<Image>().sprite = item1[6];
		}
		if (haveItem1==1 && haveItem11 == 0 && taimatu1_In == 1 && taimatu2_In == 1 && taimatu3_In == 0) {
			Item1_Icon.GetComponent<Image>().sprite = item1[5];
		}
		if (haveItem1==1 && haveItem11 == 0 && taimatu1_In == 1 && taimatu2_In == 1 && taimatu3_In == 1) {
			Item1_Icon.GetComponent<Image>().sprite = item1[4];
		}

		if (haveItem2 == 1 && haveItem12 == 0) {
			
			Item2_Icon.GetComponent<Image>().sprite = item2[1];
		}
		if (haveItem3 == 1 && haveItem13 == 0) {
			Item3_Icon.GetComponent<Image>().sprite = item3[1];
		}
		if (haveItem4 == 1 && haveItem14 == 0) {
			Item4_Icon.GetComponent<Image>().sprite = item4[1];
		}
		if (haveItem5 == 1 && haveItem15 == 0) {
			Item5_Icon.GetComponent<Image>().sprite = item5[1];
		}
		// Slots 6, 8 and 9 switch tier one to index 4 once water_In, kami_In or yohane_In is set,
		// matching about_Item 39, 37 and 38 in Push_About_Item.
		if (haveItem6 == 1 && haveItem16 == 0 && water_In == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[1];
		}
		if (haveItem6 == 1 && haveItem16 == 0 && water_In == 1) {
			Item6_Icon.GetComponent<Image>().sprite = item6[4];
		}
		if (haveItem7 == 1 && haveItem17 == 0) {
			Item7_Icon.GetComponent<Image>().sprite = item7[1];
		}
		if (haveItem8 == 1 && haveItem18 == 0 && kami_In == 0) {
			Item8_Icon.GetComponent<Image>().sprite = item8[1];
		}
		if (haveItem8 == 1 && haveItem18 == 0 && kami_In == 1) {
			Item8_Icon.GetComponent<Image>().sprite = item8[4];
		}
		if (haveItem9 == 1 && haveItem19 == 0 && yohane_In == 0) {
			Item9_Icon.GetComponent<Image>().sprite = item9[1];
		}
		if (haveItem9 == 1 && haveItem19 == 0 && yohane_In == 1) {
			Item9_Icon.GetComponent<Image>().sprite = item9[4];
		}
		if (haveItem10 == 1 && haveItem20 == 0) {
			Item10_Icon.GetComponent<Image>().sprite = item10[1];
		}
		// Tier two overrides tier one because these writes come after the tier-one writes.
		if (haveItem11 == 1 && haveItem21 == 0) {
			Item1_Icon.GetComponent<Image>().sprite = item1[2];
		}
		if (haveItem12 == 1 && haveItem22 == 0) {
			Item2_Icon.GetComponent<Image>().sprite = item2[2];
		}
		if (haveItem13 == 1 && haveItem23 == 0) {
			Item3_Icon.GetComponent<Image>().sprite = item3[2];
		}
		if (haveItem14 == 1 && haveItem24 == 0) {
			Item4_Icon.GetComponent<Image>().sprite = item4[2];
		}
		if (haveItem15 == 1 && haveItem25 == 0) {
			Item5_Icon.GetComponent<Image>().sprite = item5[2];
		}
		if (haveItem16 == 1 && haveItem26 == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[2];
		}
		if (haveItem17 == 1 && haveItem27 == 0) {
			Item7_Icon.GetComponent<Image>().sprite = item7[2];
		}
		if (haveItem18 == 1 && haveItem28 == 0) {
			Item8_Icon.GetComponent<Image>().sprite = item8[2];
		}
		if (haveItem19 == 1 && haveItem29 == 0) {
			Item9_Icon.GetComponent<Image>().sprite = item9[2];
		}
		if (haveItem20 == 1 && haveItem30 == 0) {
			Item10_Icon.GetComponent<Image>().sprite = item10[2];
		}
		// Tier three has no lower-tier condition and is written last, so it shows whenever it is
		// held.
		if (haveItem21 == 1) {
			Item1_Icon.GetComponent<Image>().sprite = item1[3];
		}
		if (haveItem22 == 1) {
			Item2_Icon.GetComponent<Image>().sprite = item2[3];
		}
		if (haveItem23 == 1) {
			Item3_Icon.GetComponent<Image>().sprite = item3[3];
		}
		if (haveItem24 == 1) {
			Item4_Icon.GetComponent<Image>().sprite = item4[3];
		}
		if (haveItem25 == 1) {
			Item5_Icon.GetComponent<Image>().sprite = item5[3];
		}
		if (haveItem26 == 1) {
			Item6_Icon.GetComponent<Image>().sprite = item6[3];
		}
		if (haveItem27 == 1) {
			Item7_Icon.GetComponent<Image>().sprite = item7[3];
		}
		if (haveItem28 == 1) {
			Item8_Icon.GetComponent<Image>().sprite = item8[3];
		}
		if (haveItem29 == 1) {
			Item9_Icon.GetComponent<Image>().sprite = item9[3];
		}
		if (haveItem30 == 1) {
			Item10_Icon.GetComponent<Image>().sprite = item10[3];
		}


		// Each pickup object stays active until its flag is exactly 1. Its Push_ItemNGet handler
		// sets the flag, and the object hides on the next frame.
		if (haveItem1 == 1) {
			Item1_Ari.SetActive(false);
		}else{
			Item1_Ari.SetActive(true);
		}
		if (haveItem2 == 1) {
			Item2_Ari.SetActive(false);
		}else{
			Item2_Ari.SetActive(true);
		}
		if (haveItem3 == 1) {
			Item3_Ari.SetActive(false);
		}else{
			Item3_Ari.SetActive(true);
		}
		if (haveItem4 == 1) {
			Item4_Ari.SetActive(false);
		}else{
			Item4_Ari.SetActive(true);
		}
		if (haveItem5 == 1) {
			Item5_Ari.SetActive(false);
		}else{
			Item5_Ari.SetActive(true);
		}
		if (haveItem6 == 1) {
			Item6_Ari.SetActive(false);
		}else{
			Item6_Ari.SetActive(true);
		}
		if (haveItem7 == 1) {
			Item7_Ari.SetActive(false);
		}else{
			Item7_Ari.SetActive(true);
		}
		if (haveItem8 == 1) {
			Item8_Ari.SetActive(false);
		}else{
			Item8_Ari.SetActive(true);
		}
		if (haveItem9 == 1) {
			Item9_Ari.SetActive(false);
			Item9_Ari2.SetActive(false);
		}else{
			Item9_Ari.SetActive(true);
			Item9_Ari2.SetActive(true);
		}
		if (haveItem10 == 1) {
			Item10_Ari.SetActive(false);
		}else{
			Item10_Ari.SetActive(true);
		}
		if (haveItem11 == 1) {
			Item11_Ari.SetActive(false);
		}else{
			Item11_Ari.SetActive(true);
		}
		if (haveItem12 == 1) {
			Item12_Ari.SetActive(false);
		}else{
			Item12_Ari.SetActive(true);
		}
		if (haveItem13 == 1) {
			Item13_Ari.SetActive(false);
		}else{
			Item13_Ari.SetActive(true);
		}
		if (haveItem14 == 1) {
			Item14_Ari.SetActive(false);
		}else{
			Item14_Ari.SetActive(true);
		}
		if (haveItem15 == 1) {
			Item15_Ari.SetActive(false);
		}else{
			Item15_Ari.SetActive(true);
		}
		if (haveItem16 == 1) {
			Item16_Ari.SetActive(false);
		}else{
			Item16_Ari.SetActive(true);
		}
		if (haveItem17 == 1) {
			Item17_Ari.SetActive(false);
		}else{
			Item17_Ari.SetActive(true);
		}
		if (haveItem18 == 1) {
			Item18_Ari.SetActive(false);
		}else{
			Item18_Ari.SetActive(true);
		}
		if (haveItem19 == 1) {
			Item19_Ari.SetActive(false);
		}else{
			Item19_Ari.SetActive(true);
		}
		if (haveItem20 == 1) {
			Item20_Ari.SetActive(false);
		}else{
			Item20_Ari.SetActive(true);
		}
		if (haveItem21 == 1) {
			Item21_Ari.SetActive(false);
		}else{
			Item21_Ari.SetActive(true);
		}
		if (haveItem22 == 1) {
			Item22_Ari.SetActive(false);
		}else{
			Item22_Ari.SetActive(true);
		}
		if (haveItem23 == 1) {
			Item23_Ari.SetActive(false);
		}else{
			Item23_Ari.SetActive(true);
		}
		if (haveItem24 == 1) {
			Item24_Ari.SetActive(false);
			Item24_Ari2.SetActive(false);
		}else{
			Item24_Ari.SetActive(true);
			Item24_Ari2.SetActive(true);
		}
		if (haveItem25 == 1) {
			Item25_Ari.SetActive(false);
			Item25_Ari2.SetActive(false);
		}else{
			Item25_Ari.SetActive(true);
			Item25_Ari2.SetActive(true);
		}
		if (haveItem26 == 1) {
			Item26_Ari.SetActive(false);
		}else{
			Item26_Ari.SetActive(true);
		}
		if (haveItem27 == 1) {
			Item27_Ari.SetActive(false);
		}else{
			Item27_Ari.SetActive(true);
		}
		if (haveItem28 == 1) {
			Item28_Ari.SetActive(false);
		}else{
			Item28_Ari.SetActive(true);
		}
		if (haveItem29 == 1) {
			Item29_Ari.SetActive(false);
		}else{
			Item29_Ari.SetActive(true);
		}
		if (haveItem30 == 1) {
			Item30_Ari.SetActive(false);
		}else{
			Item30_Ari.SetActive(true);
		}


		// Scene objects follow the progress flags one to one, and the Hiki companions share their
		// main object's flag. Because this runs every frame, changing a flag from anywhere updates
		// the scene.
		if (rakugaki_In == 1) {
			Rakugaki_Go.SetActive(true);
		}else{
			Rakugaki_Go.SetActive(false);
		}
		if (totte_In == 1) {
			Totte_Go.SetActive(true);
			TotteHiki_Go.SetActive(true);
		}else{
			Totte_Go.SetActive(false);
			TotteHiki_Go.SetActive(false);
		}
		if (totte2_In == 1) {
			Totte2_Go.SetActive(true);
			Totte2Hiki_Go.SetActive(true);
		}else{
			Totte2_Go.SetActive(false);
			Totte2Hiki_Go.SetActive(false);
		}
		if (wine_In == 1) {
			Wine_Go.SetActive(true);
			WineHiki_Go.SetActive(true);
		}else{
			Wine_Go.SetActive(false);
			WineHiki_Go.SetActive(false);
		}
		if (penti_In == 1) {
			Penti_Go.SetActive(true);
			PentiHiki_Go.SetActive(true);
		}else{
			Penti_Go.SetActive(false);
			PentiHiki_Go.SetActive(false);
		}
		if (fire_In == 1) {
			Fire_Go.SetActive(true);
			FireHiki_Go.SetActive(true);
		}else{
			Fire_Go.SetActive(false);
			FireHiki_Go.SetActive(false);
		}
		if (fire2_In == 1) {
			Fire2_Go.SetActive(true);
			Fire2Hiki_Go.SetActive(true);
		}else{
			Fire2_Go.SetActive(false);
			Fire2Hiki_Go.SetActive(false);
		}
		if (yogore_In == 1) {
			Yogore_Go.SetActive(true);
			YogoreHiki_Go.SetActive(true);
			YogoreHiki2_Go.SetActive(true);
		}else{
			Yogore_Go.SetActive(false);
			YogoreHiki_Go.SetActive(false);
			YogoreHiki2_Go.SetActive(false);
		}
		if (tama_In == 1) {
			Tama_Go.SetActive(true);
			TamaHiki_Go.SetActive(true);
		}else{
			Tama_Go.SetActive(false);
			TamaHiki_Go.SetActive(false);
		}
		if (tama2_In == 1) {
			Tama2_Go.SetActive(true);
			Tama2Hiki_Go.SetActive(true);
		}else{
			Tama2_Go.SetActive(false);
			Tama2Hiki_Go.SetActive(false);
		}
		if (tama3_In == 1) {
			Tama3_Go.SetActive(true);
			Tama3Hiki_Go.SetActive(true);
		}else{
			Tama3_Go.SetActive(false);
			Tama3Hiki_Go.SetActive(false);
		}
		if (panel1_In == 1) {
			Panel1_Go.SetActive(true);
			Panel1Hiki_Go.SetActive(true);
		}else{
			Panel1_Go.SetActive(false);
			Panel1Hiki_Go.SetActive(false);
		}
		if (panel2_In == 1) {
			Panel2_Go.SetActive(true);
			Panel2Hiki_Go.SetActive(true);
		}else{
			Panel2_Go.SetActive(false);
			Panel2Hiki_Go.SetActive(false);
		}
		if (panel3_In == 1) {
			Panel3_Go.SetActive(true);
			Panel3Hiki_Go.SetActive(true);
		}else{
			Panel3_Go.SetActive(false);
			Panel3Hiki_Go.SetActive(false);
		}
		if (panel2_1_In == 1) {
			Panel2_1_Go.SetActive(true);
			Panel2_1Hiki_Go.SetActive(true);
		}else{
			Panel2_1_Go.SetActive(false);
			Panel2_1Hiki_Go.SetActive(false);
		}
		if (panel2_2_In == 1) {
			Panel2_2_Go.SetActive(true);
			Panel2_2Hiki_Go.SetActive(true);
		}else{
			Panel2_2_Go.SetActive(false);
			Panel2_2Hiki_Go.SetActive(false);
		}
		if (panel2_3_In == 1) {
			Panel2_3_Go.SetActive(true);
			Panel2_3Hiki_Go.SetActive(true);
		}else{
			Panel2_3_Go.SetActive(false);
			Panel2_3Hiki_Go.SetActive(false);
		}
		// The Kusa objects follow water2_In, which AMizu_ari sets.
		if (water2_In == 1) {
			Kusa_Go.SetActive(true);
			KusaHiki_Go.SetActive(true);
			KusaHiki2_Go.SetActive(true);
		}else{
			Kusa_Go.SetActive(false);
			KusaHiki_Go.SetActive(false);
			KusaHiki2_Go.SetActive(false);
		}
		if (nezi_In == 1) {
			Nezi1_Go.SetActive(true);
			Nezi2_Go.SetActive(true);
		}else{
			Nezi1_Go.SetActive(false);
			Nezi2_Go.SetActive(false);
		}
		if (hasigo1_In == 1) {
			Hasigo1_Go.SetActive(true);
			Hasigo1Hiki_Go.SetActive(true);
		}else{
			Hasigo1_Go.SetActive(false);
			Hasigo1Hiki_Go.SetActive(false);
		}
		if (hasigo2_In == 1) {
			Hasigo2_Go.SetActive(true);
			Hasigo2Hiki_Go.SetActive(true);
			Hasigo2HikiHiki_Go.SetActive(true);
		}else{
			Hasigo2_Go.SetActive(false);
			Hasigo2Hiki_Go.SetActive(false);
			Hasigo2HikiHiki_Go.SetActive(false);
		}
		// Each orb image shows the sprite indexed by its orb value; values outside 0 to 4 leave
		// the sprite unchanged. Orb5_Go is driven by orb1_In, not by a value of its own.
		if (orb1_In == 0) {
			Orb1_Go.GetComponent<Image>().sprite = orb1_Sp[0];
		}else if(orb1_In == 1) {
			Orb1_Go.GetComponent<Image>().sprite = orb1_Sp[1];
		}else if(orb1_In == 2) {
			Orb1_Go.GetComponent<Image>().sprite = orb1_Sp[2];
		}else if(orb1_In == 3) {
			Orb1_Go.GetComponent<Image>().sprite = orb1_Sp[3];
		}else if(orb1_In == 4) {
			Orb1_Go.GetComponent<Image>().sprite = orb1_Sp[4];
		}
		if (orb1_In == 0) {
			Orb5_Go.GetComponent<Image>().sprite = orb5_Sp[0];
		}else if(orb1_In == 1) {
			Orb5_Go.GetComponent<Image>().sprite = orb5_Sp[1];
		}else if(orb1_In == 2) {
			Orb5_Go.GetComponent<Image>().sprite = orb5_Sp[2];
		}else if(orb1_In == 3) {
			Orb5_Go.GetComponent<Image>().sprite = orb5_Sp[3];
		}else if(orb1_In == 4) {
			Orb5_Go.GetComponent<Image>().sprite = orb5_Sp[4];
		}
		if (orb2_In == 0) {
			Orb2_Go.GetComponent<Image>().sprite = orb2_Sp[0];
		}else if(orb2_In == 1) {
			Orb2_Go.GetComponent<Image>().sprite = orb2_Sp[1];
		}else if(orb2_In == 2) {
			Orb2_Go.GetComponent<Image>().sprite = orb2_Sp[2];
		}else if(orb2_In == 3) {
			Orb2_Go.GetComponent<Image>().sprite = orb2_Sp[3];
		}else if(orb2_In == 4) {
			Orb2_Go.GetComponent<Image>().sprite = orb2_Sp[4];
		}
		if (orb3_In == 0) {
			Orb3_Go.GetComponent<Image>().sprite = orb3_Sp[0];
		}else if(orb3_In == 1) {
			Orb3_Go.GetComponent<Image>().sprite = orb3_Sp[1];
		}else if(orb3_In == 2) {
			Orb3_Go.GetComponent<Image>().sprite = orb3_Sp[2];
		}else if(orb3_In == 3) {
			Orb3_Go.GetComponent<Image>().sprite = orb3_Sp[3];
		}else if(orb3_In == 4) {
			Orb3_Go.GetComponent<Image>().sprite = orb3_Sp[4];
		}
		if (orb4_In == 0) {
			Orb4_Go.GetComponent<Image>().sprite = orb4_Sp[0];
		}else if(orb4_In == 1) {
			Orb4_Go.GetComponent<Image>().sprite = orb4_Sp[1];
		}else if(orb4_In == 2) {
			Orb4_Go.GetComponent<Image>().sprite = orb4_Sp[2];
		}else if(orb4_In == 3) {
			Orb4_Go.GetComponent<Image>().sprite = orb4_Sp[3];
		}else if(orb4_In == 4) {
			Orb4_Go.GetComponent<Image>().sprite = orb4_Sp[4];
		}
		// Shown only while the third orb holds 1, which AOrb3_ari stores when slot 10 with
		// haveItem10 is used on it.
		if (orb3_In == 1) {
			Tetugousi_Go.SetActive(true);
		}else{
			Tetugousi_Go.SetActive(false);
		}

	}

	/// <summary>
	/// Writes every haveItem and progress flag to PlayerPrefs under the same keys Start reads.
	/// Ladder, orb and NoBack_In values are not written. PlayerPrefs.Save is not called here, so
	/// Unity writes the values to storage on its own schedule, such as on quit.
	/// </summary>
	public void Save(){
		PlayerPrefs.SetInt("KEY_HAVEITEM1", haveItem1);
		PlayerPrefs.SetInt("KEY_HAVEITEM2", haveItem2);
		PlayerPrefs.SetInt("KEY_HAVEITEM3", haveItem3);
		PlayerPrefs.SetInt("KEY_HAVEITEM4", haveItem4);
		PlayerPrefs.SetInt("KEY_HAVEITEM5", haveItem5);
		PlayerPrefs.SetInt("KEY_HAVEITEM6", haveItem6);
		PlayerPrefs.SetInt("KEY_HAVEITEM7", haveItem7);
		PlayerPrefs.SetInt("KEY_HAVEITEM8", haveItem8);
		PlayerPrefs.SetInt("KEY_HAVEITEM9", haveItem9);
		PlayerPrefs.SetInt("KEY_HAVEITEM10", haveItem10);
		PlayerPrefs.SetInt("KEY_HAVEITEM11", haveItem11);
		PlayerPrefs.SetInt("KEY_HAVEITEM12", haveItem12);
		PlayerPrefs.SetInt("KEY_HAVEITEM13", haveItem13);
		PlayerPrefs.SetInt("KEY_HAVEITEM14", haveItem14);
		PlayerPrefs.SetInt("KEY_HAVEITEM15", haveItem15);
		PlayerPrefs.SetInt("KEY_HAVEITEM16", haveItem16);
		PlayerPrefs.SetInt("KEY_HAVEITEM17", haveItem17);
		PlayerPrefs.SetInt("KEY_HAVEITEM18", haveItem18);
		PlayerPrefs.SetInt("KEY_HAVEITEM19", haveItem19);
		PlayerPrefs.SetInt("KEY_HAVEITEM20", haveItem20);
		PlayerPrefs.SetInt("KEY_HAVEITEM21", haveItem21);
		PlayerPrefs.SetInt("KEY_HAVEITEM22", haveItem22);
		PlayerPrefs.SetInt("KEY_HAVEITEM23", haveItem23);
		PlayerPrefs.SetInt("KEY_HAVEITEM24", haveItem24);
		PlayerPrefs.SetInt("KEY_HAVEITEM25", haveItem25);
		PlayerPrefs.SetInt("KEY_HAVEITEM26", haveItem26);
		PlayerPrefs.SetInt("KEY_HAVEITEM27", haveItem27);
		PlayerPrefs.SetInt("KEY_HAVEITEM28", haveItem28);
		PlayerPrefs.SetInt("KEY_HAVEITEM29", haveItem29);
		PlayerPrefs.SetInt("KEY_HAVEITEM30", haveItem30);
		
		PlayerPrefs.SetInt("KEY_TANAOPEN", tanaopen_In);
		PlayerPrefs.SetInt("KEY_TANAOPEN2", tanaopen2_In);
		PlayerPrefs.SetInt("KEY_KEY", key_In);
		PlayerPrefs.SetInt("KEY_KEY2", key2_In);
		PlayerPrefs.SetInt("KEY_FIRE", fire_In);
		PlayerPrefs.SetInt("KEY_FIRE2", fire2_In);
		PlayerPrefs.SetInt("KEY_WATER", water_In);
		PlayerPrefs.SetInt("KEY_WATER2", water2_In);
		PlayerPrefs.SetInt("KEY_YOGORE", yogore_In);
		PlayerPrefs.SetInt("KEY_TOTTE", totte_In);
		PlayerPrefs.SetInt("KEY_TOTTE2", totte2_In);
		PlayerPrefs.SetInt("KEY_CANDLE", candle_In);
		PlayerPrefs.SetInt("KEY_TAMA", tama_In);
		PlayerPrefs.SetInt("KEY_TAMA2", tama2_In);
		PlayerPrefs.SetInt("KEY_TAMA3", tama3_In);
		PlayerPrefs.SetInt("KEY_PANEL1", panel1_In);
		PlayerPrefs.SetInt("KEY_PANEL2", panel2_In);
		PlayerPrefs.SetInt("KEY_PANEL3", panel3_In);
		PlayerPrefs.SetInt("KEY_PANEL2_1", panel2_1_In);
		PlayerPrefs.SetInt("KEY_PANEL2_2", panel2_2_In);
		PlayerPrefs.SetInt("KEY_PANEL2_3", panel2_3_In);
		PlayerPrefs.SetInt("KEY_RAKUGAKI", rakugaki_In);
		PlayerPrefs.SetInt("KEY_NEZI", nezi_In);
		PlayerPrefs.SetInt("KEY_NEZI2", nezi2_In);
		PlayerPrefs.SetInt("KEY_WINE", wine_In);
		PlayerPrefs.SetInt("KEY_PENTI", penti_In);
		PlayerPrefs.SetInt("KEY_YOHANE", yohane_In);
		PlayerPrefs.SetInt("KEY_KAMI", kami_In);

		PlayerPrefs.SetInt("KEY_TAIMATU1", taimatu1_In);
		PlayerPrefs.SetInt("KEY_TAIMATU2", taimatu2_In);
		PlayerPrefs.SetInt("KEY_TAIMATU3", taimatu3_In);
	}

	/// <summary>
	/// The use handlers share one shape. The target's flag must still be 0 and the selected slot
	/// must match, sometimes with a further prerequisite; on success they set the flag, Save, play
	/// a clip, clear the selection and park the frame. Here slot 4 sets yogore_In, which
	/// Push_About_Item_Change later needs for the first torch step.
	/// </summary>
	public void AYogore_ari(){
		if (yogore_In == 0 && item_Flame_Set == 4) {
			yogore_In = 1;
			Save();
			audioSource.PlayOneShot(Enpitu_Oto);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// One target accepts three items, tried in order: slot 2 sets panel1_In, slot 3 sets panel2_In
	/// and slot 5 sets panel3_In. Only one branch runs per press; for example, with slot 3 selected
	/// the first test fails on the slot and the second applies.
	/// </summary>
	public void APanel_ari(){
		if (panel1_In == 0 && item_Flame_Set==2)  {
			panel1_In = 1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}else if (panel2_In == 0 && item_Flame_Set==3) {
			panel2_In = 1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}else if (panel3_In == 0 && item_Flame_Set==5) {
			panel3_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Slot 6 sets water_In, which AMizu_ari requires, so this must happen first. It then opens the
	/// description panel on about_Item[39], the same entry Push_About_Item picks for slot 6 once
	/// water_In is 1.
	/// </summary>
	public void AKumi_ari(){
		if (water_In == 0 && item_Flame_Set==6) {
			water_In = 1;
			Save();
			audioSource.PlayOneShot(water_Oto);
			item_Flame_Set=0;
			Flame_Display();
			// (0,40,0) is the open position Push_About_Item also uses, and Push_About_Item_End
			// moves the panel back.
			Item_Panel.transform.localPosition =new Vector3(0,40,0);
			About_Item_Modori.SetActive(true);
			About_Item.GetComponent<Image>().sprite=about_Item[39];
		}
	}

	/// <summary>
	/// Needs water_In from AKumi_ari and the same slot 6. The two PlayOneShot calls let both clips
	/// play together.
	/// </summary>
	public void AMizu_ari(){
		if (water2_In == 0 && item_Flame_Set==6 && water_In == 1) {
			water2_In = 1;
			Save();
			audioSource.PlayOneShot(water_Oto);
			audioSource.PlayOneShot(Kusa_Oto);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Slot 7 sets tama_In, which Update also reads to overlay slot 7's tier one.
	/// </summary>
	public void AHana_ari(){
		if (tama_In == 0 && item_Flame_Set==7) {
			tama_In = 1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Needs slot 9 and yohane_In, which Push_About_Item_Change sets while about_Item[9] is on
	/// screen.
	/// </summary>
	public void AKey_ari(){
		if (key_In == 0 && item_Flame_Set==9 && yohane_In == 1) {
			key_In = 1;
			Save();
			audioSource.PlayOneShot(unlock);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Needs tier two of slot 5 (haveItem15) as well as slot 5 selected. The same selection number
	/// also drives APanel_ari and the ladder handlers.
	/// </summary>
	public void ASito_ari(){
		if (tama2_In == 0 && item_Flame_Set==5 && haveItem15 == 1) {
			tama2_In = 1;
			Save();
			audioSource.PlayOneShot(ItemGet);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Needs slot 6 and its tier two, haveItem16.
	/// </summary>
	public void AHasigo_ari(){
		if (tama3_In == 0 && item_Flame_Set==6 && haveItem16 == 1) {
			tama3_In = 1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Needs slot 7 and its tier two, haveItem17, which comes from Push_Item17Get.
	/// </summary>
	public void AKey2_ari(){
		if (key2_In == 0 && item_Flame_Set==7 && haveItem17 == 1) {
			key2_In = 1;
			Save();
			audioSource.PlayOneShot(unlock);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// The last torch step. It needs taimatu2_In from Push_About_Item_Change and slot 1 selected,
	/// then shows about_Item[34], the description Push_About_Item uses once all three steps are
	/// done.
	/// </summary>
	public void ATaimatu_ari(){
		if (taimatu3_In == 0 && item_Flame_Set==1 && taimatu2_In == 1) {
			taimatu3_In=1;
			Save();
			audioSource.PlayOneShot(fire_Oto);
			item_Flame_Set=0;
			Flame_Display();
			Item_Panel.transform.localPosition =new Vector3(0,40,0);
			About_Item_Modori.SetActive(true);
			About_Item.GetComponent<Image>().sprite=about_Item[34];
		}
	}

	/// <summary>
	/// Needs slot 1 and tier three, haveItem21. nezi_In then shows the Nezi objects and marks slot
	/// 1's overlay.
	/// </summary>
	public void ANezi_ari(){
		if (nezi_In == 0 && item_Flame_Set==1 && haveItem21 == 1) {
			nezi_In = 1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}
	}

	/// <summary>
	/// A toggle. Placing the ladder needs slot 5 and haveItem25; pressing again removes it with no
	/// selection check. hasigo1_In is not saved, and haveItem25 stays 1, so it can also satisfy
	/// AHasigo2_ari.
	/// </summary>
	public void AHasigo1_ari(){
		if (hasigo1_In == 0 && item_Flame_Set==5 && haveItem25 == 1) {
			hasigo1_In=1;
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}else if(hasigo1_In == 1){
			hasigo1_In=0;
			audioSource.PlayOneShot(ItemGet);
		}
	}

	/// <summary>
	/// The same toggle for the second ladder. In Update, either ladder being placed counts as the
	/// use of slot 5's tier three.
	/// </summary>
	public void AHasigo2_ari(){
		if (hasigo2_In == 0 && item_Flame_Set==5 && haveItem25 == 1) {
			hasigo2_In=1;
			audioSource.PlayOneShot(push1);
			item_Flame_Set=0;
			Flame_Display();
		}else if(hasigo2_In == 1){
			hasigo2_In=0;
			audioSource.PlayOneShot(ItemGet);
		}
	}

	/// <summary>
	/// Ignored while MoveManager.door is not 0. For an empty orb the selected slot decides the
	/// stored value: slot 10 with haveItem10 gives 1, slot 9 with haveItem19 gives 2, slot 2 with
	/// haveItem22 gives 3, and slot 4 with haveItem24 gives 4. Pressing a filled orb empties it
	/// whatever is selected, and orb values are not saved.
	/// </summary>
	public void AOrb1_ari(){
		if (conect.GetComponent<MoveManager>().door == 0) {
			if (haveItem10 == 1 && item_Flame_Set==10 && orb1_In==0) {
				orb1_In=1;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem19 == 1 && item_Flame_Set==9 && orb1_In==0) {
				orb1_In=2;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem22 == 1 && item_Flame_Set==2 && orb1_In==0) {
				orb1_In=3;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem24 == 1 && item_Flame_Set==4 && orb1_In==0) {
				orb1_In=4;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(orb1_In!=0){
				orb1_In=0;
				audioSource.PlayOneShot(ItemGet);
			}
		}
	}

	/// <summary>
	/// Same rules as AOrb1_ari, for orb2_In. Update's overlays test all four orbs, so an item
	/// counts as used in whichever orb holds it.
	/// </summary>
	public void AOrb2_ari(){
		if (conect.GetComponent<MoveManager>().door == 0) {
			if (haveItem10 == 1 && item_Flame_Set==10 && orb2_In==0) {
				orb2_In=1;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem19 == 1 && item_Flame_Set==9 && orb2_In==0) {
				orb2_In=2;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem22 == 1 && item_Flame_Set==2 && orb2_In==0) {
				orb2_In=3;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem24 == 1 && item_Flame_Set==4 && orb2_In==0) {
				orb2_In=4;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(orb2_In!=0){
				orb2_In=0;
				audioSource.PlayOneShot(ItemGet);
			}
		}
	}

	/// <summary>
	/// Same rules, for orb3_In. A value of 1 here also shows Tetugousi_Go.
	/// </summary>
	public void AOrb3_ari(){
		if (conect.GetComponent<MoveManager>().door == 0) {
			if (haveItem10 == 1 && item_Flame_Set==10 && orb3_In==0) {
				orb3_In=1;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem19 == 1 && item_Flame_Set==9 && orb3_In==0) {
				orb3_In=2;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem22 == 1 && item_Flame_Set==2 && orb3_In==0) {
				orb3_In=3;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem24 == 1 && item_Flame_Set==4 && orb3_In==0) {
				orb3_In=4;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(orb3_In!=0){
				orb3_In=0;
				audioSource.PlayOneShot(ItemGet);
			}
		}
	}

	/// <summary>
	/// Same rules, for orb4_In.
	/// </summary>
	public void AOrb4_ari(){
		if (conect.GetComponent<MoveManager>().door == 0) {
			if (haveItem10 == 1 && item_Flame_Set==10 && orb4_In==0) {
				orb4_In=1;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem19 == 1 && item_Flame_Set==9 && orb4_In==0) {
				orb4_In=2;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem22 == 1 && item_Flame_Set==2 && orb4_In==0) {
				orb4_In=3;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(haveItem24 == 1 && item_Flame_Set==4 && orb4_In==0) {
				orb4_In=4;
				audioSource.PlayOneShot(push1);
				item_Flame_Set=0;
				Flame_Display();
			}else if(orb4_In!=0){
				orb4_In=0;
				audioSource.PlayOneShot(ItemGet);
			}
		}
	}


	/// <summary>
	/// Each pickup sets its flag once. A second press finds the flag already 1 and does nothing, so
	/// the clip does not play again.
	/// </summary>
	public void Push_Item1Get(){
		if (haveItem1 == 0) {
			haveItem1 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	/// <summary>
	/// Also needs slot 1 selected.
	/// </summary>
	public void Push_Item2Get(){
		if (haveItem2 == 0 && item_Flame_Set == 1) {
			haveItem2 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item3Get(){
		if (haveItem3 == 0) {
			haveItem3 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item4Get(){
		if (haveItem4 == 0) {
			haveItem4 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item5Get(){
		if (haveItem5 == 0) {
			haveItem5 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item6Get(){
		if (haveItem6 == 0) {
			haveItem6 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item7Get(){
		if (haveItem7 == 0) {
			haveItem7 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item8Get(){
		if (haveItem8 == 0) {
			haveItem8 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	/// <summary>
	/// Only works after kami_In, which Push_About_Item_Change sets while about_Item[8] is shown.
	/// </summary>
	public void Push_Item9Get(){
		if (haveItem9 == 0 && kami_In == 1) {
			haveItem9 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item10Get(){
		if (haveItem10 == 0) {
			haveItem10 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item11Get(){
		if (haveItem11 == 0) {
			haveItem11 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item12Get(){
		if (haveItem12 == 0) {
			haveItem12 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item13Get(){
		if (haveItem13 == 0) {
			haveItem13 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item14Get(){
		if (haveItem14 == 0) {
			haveItem14 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	/// <summary>
	/// Also opens the description panel on about_Item[15], the entry Push_About_Item uses for this
	/// tier.
	/// </summary>
	public void Push_Item15Get(){
		if (haveItem15 == 0) {
			haveItem15 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
			Item_Panel.transform.localPosition =new Vector3(0,40,0);
			About_Item_Modori.SetActive(true);
			About_Item.GetComponent<Image>().sprite=about_Item[15];
		}
	}
	public void Push_Item16Get(){
		if (haveItem16 == 0) {
			haveItem16 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	/// <summary>
	/// Needs slot 3 selected and tier two of slot 3. Update reads this pickup as the use of
	/// haveItem13.
	/// </summary>
	public void Push_Item17Get(){
		if (haveItem17 == 0 && item_Flame_Set==3 && haveItem13 == 1) {
			haveItem17 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item18Get(){
		if (haveItem18 == 0) {
			haveItem18 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item19Get(){
		if (haveItem19 == 0) {
			haveItem19 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item20Get(){
		if (haveItem20 == 0) {
			haveItem20 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item21Get(){
		if (haveItem21 == 0) {
			haveItem21 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item22Get(){
		if (haveItem22 == 0) {
			haveItem22 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item23Get(){
		if (haveItem23 == 0) {
			haveItem23 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item24Get(){
		if (haveItem24 == 0) {
			haveItem24 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item25Get(){
		if (haveItem25 == 0) {
			haveItem25 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item26Get(){
		if (haveItem26 == 0) {
			haveItem26 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item27Get(){
		if (haveItem27 == 0) {
			haveItem27 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item28Get(){
		if (haveItem28 == 0) {
			haveItem28 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item29Get(){
		if (haveItem29 == 0) {
			haveItem29 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}
	public void Push_Item30Get(){
		if (haveItem30 == 0) {
			haveItem30 = 1;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}

	/// <summary>
	/// Selection compares the icon's current sprite with the empty one, so it depends on Update
	/// having already run. Clicking an empty slot keeps the previous selection, and the frame is
	/// redrawn either way.
	/// </summary>
	public void PushItem1sentaku(){
		if(Item1_Icon.GetComponent<Image>().sprite != item1[0])  {
			item_Flame_Set = 1;
		}
		Flame_Display();
	}
	public void PushItem2sentaku(){
		if(Item2_Icon.GetComponent<Image>().sprite != item2[0])  {
			item_Flame_Set = 2;
		}
		Flame_Display();
	}
	public void PushItem3sentaku(){
		if(Item3_Icon.GetComponent<Image>().sprite != item3[0])  {
			item_Flame_Set = 3;
		}
		Flame_Display();
	}
	public void PushItem4sentaku(){
		if(Item4_Icon.GetComponent<Image>().sprite != item4[0])  {
			item_Flame_Set = 4;
		}
		Flame_Display();
	}
	public void PushItem5sentaku(){
		if(Item5_Icon.GetComponent<Image>().sprite != item5[0])  {
			item_Flame_Set = 5;
		}
		Flame_Display();
	}
	public void PushItem6sentaku(){
		if(Item6_Icon.GetComponent<Image>().sprite != item6[0])  {
			item_Flame_Set = 6;
		}
		Flame_Display();
	}
	public void PushItem7sentaku(){
		if(Item7_Icon.GetComponent<Image>().sprite != item7[0])  {
			item_Flame_Set = 7;
		}
		Flame_Display();
	}
	public void PushItem8sentaku(){
		if(Item8_Icon.GetComponent<Image>().sprite != item8[0])  {
			item_Flame_Set = 8;
		}
		Flame_Display();
	}
	public void PushItem9sentaku(){
		if(Item9_Icon.GetComponent<Image>().sprite != item9[0])  {
			item_Flame_Set = 9;
		}
		Flame_Display();
	}
	public void PushItem10sentaku(){
		if(Item10_Icon.GetComponent<Image>().sprite != item10[0])  {
			item_Flame_Set = 10;
		}
		Flame_Display();
	}

	/// <summary>
	/// Places the frame over the selected slot: slots 1 to 5 at y -260 and slots 6 to 10 at y -341,
	/// with x at -155, -77, 0, 77 and 155 across each row. For example, 7 is second in the lower
	/// row, giving (-77,-341,0). A value of 0 parks the frame at (300,-252,0), and any other value
	/// leaves it where it is.
	/// </summary>
	private void Flame_Display(){
		if (item_Flame_Set == 0) {
			Item_Flame.transform.localPosition= new Vector3(300,-252,0);
		}else if(item_Flame_Set == 1) {
			Item_Flame.transform.localPosition= new Vector3(-155,-260,0);
		}else if(item_Flame_Set == 2) {
			Item_Flame.transform.localPosition= new Vector3(-77,-260,0);
		}else if(item_Flame_Set == 3) {
			Item_Flame.transform.localPosition= new Vector3(0,-260,0);
		}else if(item_Flame_Set == 4) {
			Item_Flame.transform.localPosition= new Vector3(77,-260,0);
		}else if(item_Flame_Set == 5) {
			Item_Flame.transform.localPosition= new Vector3(155,-260,0);
		}else if(item_Flame_Set == 6) {
			Item_Flame.transform.localPosition= new Vector3(-155,-341,0);
		}else if(item_Flame_Set == 7) {
			Item_Flame.transform.localPosition= new Vector3(-77,-341,0);
		}else if(item_Flame_Set == 8) {
			Item_Flame.transform.localPosition= new Vector3(0,-341,0);
		}else if(item_Flame_Set == 9) {
			Item_Flame.transform.localPosition= new Vector3(77,-341,0);
		}else if(item_Flame_Set == 10) {
			Item_Flame.transform.localPosition= new Vector3(155,-341,0);
		}
	}

	/// <summary>
	/// Closes the description panel unless NoBack_In is nonzero, in which case the panel stays
	/// open.
	/// </summary>
	public void Push_About_Item_End(){
		if (NoBack_In == 0) {
			Item_Panel.transform.localPosition = new Vector3(-500, 0, 0);
			About_Item_Modori.SetActive(false);
		}
	}
	
	/// <summary>
	/// Chooses the description by selected slot and held tiers. Tests run in tier order and later
	/// matches overwrite earlier ones, so the highest tier wins, as in Update.
	/// </summary>
	public void Push_About_Item(){
		
		// The panel opens before any test runs. If nothing matches, for example with no slot
		// selected, it shows About_Item's previous sprite.
		Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
		About_Item_Modori.SetActive(true);
		
		// Slot 1's tier one has four versions that follow the torch steps: indices 1, 36, 35 and
		// 34.
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && taimatu1_In == 0 && taimatu2_In == 0 && taimatu3_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item [1];
		}
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && taimatu1_In == 1 && taimatu2_In == 0 && taimatu3_In == 0) {

			About_Item.GetComponent<Image> ().sprite = about_Item [36];
		}
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && taimatu1_In == 1 && taimatu2_In == 1 && taimatu3_In == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item [35];
		}
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && taimatu1_In == 1 && taimatu2_In == 1 && taimatu3_In == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item [34];
		}	
		if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[2];
		}
		if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[3];
		}
		if (item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[4];
		}
		if (item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[5];
		}
		// Slots 6, 8 and 9 switch to indices 39, 37 and 38 after water_In, kami_In or yohane_In is
		// set.
		if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0 && water_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[6];
		}
		if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0 && water_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[39];
		}
		if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[7];
		}
		if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0 && kami_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[8];
		}
		if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0 && kami_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[37];
		}
		if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0 && yohane_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[9];
		}
		if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0 && yohane_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[38];
		}
		if (item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[10];
		}
		// Tier two uses index slot+10, and tier three below uses slot+20.
		if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[11];
		}
		if (item_Flame_Set == 2 && haveItem22 == 0 && haveItem12 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[12];
		}
		if (item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[13];
		}
		if (item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[14];
		}
		if (item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[15];
		}
		if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[16];
		}
		if (item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[17];
		}
		if (item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[18];
		}
		if (item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[19];
		}
		if (item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[20];
		}
		if (item_Flame_Set == 1 && haveItem21 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[21];
		}
		if (item_Flame_Set == 2 && haveItem22 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[22];
		}
		if (item_Flame_Set == 3 && haveItem23 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[23];
		}
		if (item_Flame_Set == 4 && haveItem24 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[24];
		}
		if (item_Flame_Set == 5 && haveItem25 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[25];
		}
		if (item_Flame_Set == 6 && haveItem26 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[26];
		}
		if (item_Flame_Set == 7 && haveItem27 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[27];
		}
		if (item_Flame_Set == 8 && haveItem28 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[28];
		}
		if (item_Flame_Set == 9 && haveItem29 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[29];
		}
		if (item_Flame_Set == 10 && haveItem30 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[30];
		}
	}
	
	/// <summary>
	/// Acts on the description currently shown, found by comparing sprite references. about_Item[9]
	/// sets yohane_In and about_Item[8] sets kami_In; each then swaps to its alternate sprite, so a
	/// second press finds no match. The torch steps need a different slot selected while slot 1's
	/// text is still on screen: slot 4 with yogore_In and haveItem2 gives step one, and slot 8 with
	/// haveItem18 gives step two.
	/// </summary>
	public void Push_About_Item_Change(){
		if (About_Item.GetComponent<Image>().sprite == about_Item[9]) {
			yohane_In = 1;
			Save();
			audioSource.PlayOneShot(push1);
			About_Item.GetComponent<Image>().sprite = about_Item[38];
		}
		
		// This is a separate if, but after the first block the sprite is 38, so this test cannot
		// also match on the same press.
		if (About_Item.GetComponent<Image>().sprite == about_Item[8]) {
			kami_In = 1;
			Save();
			audioSource.PlayOneShot(Book_Oto);
			About_Item.GetComponent<Image>().sprite = about_Item[37];
		}
		// The else-if keeps one press to one step: once step one swaps the sprite to 36, the
		// step-two test is not reached in the same call.
		if (About_Item.GetComponent<Image>().sprite == about_Item[1] && taimatu1_In == 0 && item_Flame_Set == 4 && yogore_In == 1 && haveItem2 == 1) {
			taimatu1_In = 1;
			Save();
			audioSource.PlayOneShot(ItemGet);
			About_Item.GetComponent<Image>().sprite = about_Item[36];
			
		} else if (About_Item.GetComponent<Image>().sprite == about_Item[36] && taimatu2_In == 0 && item_Flame_Set == 8 && haveItem18 == 1) {
			taimatu2_In = 1;
			Save();
			audioSource.PlayOneShot(water_Oto);
			About_Item.GetComponent<Image>().sprite = about_Item[35];
		}
	}
}
