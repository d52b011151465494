/*
 * Drives ItemManager the way the example program does: Scene.Load builds the room, SendMessage
 * delivers Start, button presses and Update, and the checks read public fields, sprite names,
 * active flags and local positions. Sprite names come from Load, which names each blank sprite
 * after its array field and index, so "item1[1]" means element 1 of the item1 array.
 * PlayerPrefs.txt carries saved values from one Restart to the next and from one test to another.
 * Every test starts with Room so that earlier tests leave no progress behind. Vector3 prints with
 * the invariant culture, which keeps the position strings below the same on any machine.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: xunit runs classes in parallel, and PlayerPrefs.txt is shared.
public class ItemManagerTests {

	// A clean room: loaded as the start loads it, started, then All so no saved progress leaks in.
	ItemManager Room(){
		ItemManager m = Restart();
		m.All();
		// The frame after All puts the cleared flags on screen before the first check.
		m.gameObject.SendMessage("Update");
		return m;
	}

	// Each press is followed by a frame, as in the game.
	void Press(ItemManager m, params string[] names){
		foreach (string name in names) {
			m.gameObject.SendMessage(name);
			m.gameObject.SendMessage("Update");
		}
	}

	/// <summary>
	/// Find searches newest first, so after a Restart this returns the freshly loaded MoveManager
	/// rather than an earlier room's, which stays in the static object list.
	/// </summary>
	MoveManager Move(){
		return GameObject.Find("MoveManager").GetComponent<MoveManager>();
	}

	string Sprite(GameObject go){
		return go.GetComponent<Image>().sprite.name;
	}

	/// <summary>
	/// Unlike Room it keeps PlayerPrefs, so whatever was saved comes back through Start; the Update
	/// afterwards redraws the icons from the restored values.
	/// </summary>
	ItemManager Restart(){
		ItemManager m = Scene.Load();
		m.gameObject.SendMessage("Start");
		m.gameObject.SendMessage("Update");
		return m;
	}

	[Fact]
	public void ProgressSurvivesRestartButNotOrbsOrLadders(){
		ItemManager m = Room();
		// Takes item 4, uses it on Yogore, then places an orb and a ladder, so the test can check
		// which flags survive a restart and which reset to 0.
		Press(m, "Push_Item4Get", "PushItem4sentaku", "AYogore_ari", "Push_Item10Get", "Push_Item25Get", "PushItem10sentaku", "AOrb1_ari", "PushItem5sentaku", "AHasigo1_ari");
		Assert.Equal(1, PlayerPrefs.GetInt("KEY_YOGORE", 0));
		m = Restart();
		Assert.Equal(1, m.haveItem4);
		Assert.Equal(1, m.yogore_In);
		Assert.Equal(0, m.orb1_In);
		Assert.Equal(0, m.hasigo1_In);
		Assert.Equal("item4[1]", Sprite(m.Item4_Icon));
	}

	[Fact]
	public void StartRestoresOnlyAStoredOne(){
		Room();
		// SetInt writes the file at once, so the Start in Restart reads both values: a stored 2
		// for KEY_HAVEITEM1 is expected to leave haveItem1 at 0, while KEY_KAMI=1 is restored.
		PlayerPrefs.SetInt("KEY_HAVEITEM1", 2);
		PlayerPrefs.SetInt("KEY_KAMI", 1);
		ItemManager m = Restart();
		Assert.Equal(0, m.haveItem1);
		Assert.Equal(1, m.kami_In);
	}

	[Fact]
	public void AllClearsAndPersistsTheZeros(){
		ItemManager m = Room();
		Press(m, "Push_Item1Get", "Push_Item3Get");
		m.All();
		Assert.Equal(0, m.haveItem1);
		Assert.Equal(0, PlayerPrefs.GetInt("KEY_HAVEITEM3", 1));
		// The restart reads the zeros back from the file, so All must write them rather than only
		// clear the fields.
		Assert.Equal(0, Restart().haveItem3);
	}

	[Fact]
	public void PickupShowsItsIconAndHidesItsObject(){
		ItemManager m = Room();
		Press(m, "Push_Item1Get");
		Assert.Equal(1, m.haveItem1);
		Assert.Equal("item1[1]", Sprite(m.Item1_Icon));
		Assert.False(m.Item1_Ari.activeSelf);
		Assert.True(m.Item2_Ari.activeSelf);
	}

	[Fact]
	public void PickupsWithConditions(){
		ItemManager m = Room();
		// Item 2 needs slot 1 selected.
		Press(m, "Push_Item2Get");
		Assert.Equal(0, m.haveItem2);
		Press(m, "Push_Item1Get", "PushItem1sentaku", "Push_Item2Get");
		Assert.Equal(1, m.haveItem2);
		// Item 9 needs kami_In.
		Press(m, "Push_Item9Get");
		Assert.Equal(0, m.haveItem9);
		// Setting the field directly stands in for the presses that would normally raise it.
		m.kami_In = 1;
		Press(m, "Push_Item9Get");
		Assert.Equal(1, m.haveItem9);
		Assert.False(m.Item9_Ari2.activeSelf);
		// Item 17 needs slot 3 selected and item 13 held.
		Press(m, "Push_Item3Get", "PushItem3sentaku", "Push_Item17Get");
		Assert.Equal(0, m.haveItem17);
		Press(m, "Push_Item13Get", "PushItem3sentaku", "Push_Item17Get");
		Assert.Equal(1, m.haveItem17);
		// Item 15 opens its own description.
		Press(m, "Push_Item15Get");
		// The panel goes from its hidden (-500, 0, 0) to (0, 40, 0) with no Push_About_Item press.
		Assert.Equal("(0, 40, 0)", m.Item_Panel.transform.localPosition.ToString());
		Assert.Equal("about_Item[15]", Sprite(m.About_Item));
	}

	[Fact]
	public void SelectMovesTheFrameButNotOnAnEmptySlot(){
		ItemManager m = Room();
		// Slot 7 is empty, so the selection stays 0 and the frame stays at the parked (300, -252,
		// 0) set by Load.
		Press(m, "PushItem7sentaku");
		Assert.Equal(0, m.item_Flame_Set);
		Assert.Equal("(300, -252, 0)", m.Item_Flame.transform.localPosition.ToString());
		Press(m, "Push_Item7Get", "PushItem7sentaku");
		Assert.Equal(7, m.item_Flame_Set);
		Assert.Equal("(-77, -341, 0)", m.Item_Flame.transform.localPosition.ToString());
	}

	[Fact]
	public void IconShowsTheMostAdvancedStageAndVariants(){
		ItemManager m = Room();
		Press(m, "Push_Item21Get", "Push_Item1Get");
		Assert.Equal("item1[3]", Sprite(m.Item1_Icon));
		Press(m, "Push_Item12Get", "Push_Item2Get");
		Assert.Equal("item2[2]", Sprite(m.Item2_Icon));
		Press(m, "Push_Item6Get", "Push_Item8Get");
		m.water_In = 1;
		m.kami_In = 1;
		Press(m, "Push_Item9Get");
		m.yohane_In = 1;
		// Press sends Update twice here, the named message and the frame after it; this only
		// redraws with the fields set above.
		Press(m, "Update");
		Assert.Equal("item6[4]", Sprite(m.Item6_Icon));
		Assert.Equal("item8[4]", Sprite(m.Item8_Icon));
		Assert.Equal("item9[4]", Sprite(m.Item9_Icon));
	}

	[Fact]
	public void OverlaysFollowTheirRules(){
		ItemManager m = Room();
		MoveManager move = Move();
		// These MoveManager fields change the overlays only after the next Update.
		move.ido_In = 1;
		m.panel1_In = 1;
		Press(m, "Update");
		Assert.True(m.Item_Kesi[0].activeSelf);
		Assert.True(m.Item_Kesi[1].activeSelf);
		Assert.False(m.Item_Kesi[2].activeSelf);
		// Slot 2's second stage is used up through t8open, slot 3's third through t14open.
		Press(m, "Push_Item12Get", "Push_Item23Get");
		Assert.False(m.Item_Kesi[1].activeSelf);
		Assert.False(m.Item_Kesi[2].activeSelf);
		move.t8open = 1;
		move.t14open = 1;
		Press(m, "Update");
		Assert.True(m.Item_Kesi[1].activeSelf);
		Assert.True(m.Item_Kesi[2].activeSelf);
		// Slot 5's third stage is used up once the door is open.
		Press(m, "Push_Item25Get");
		Assert.False(m.Item_Kesi[4].activeSelf);
		move.door = 1;
		Press(m, "Update");
		Assert.True(m.Item_Kesi[4].activeSelf);
	}

	[Fact]
	public void RoomObjectsFollowTheirFlags(){
		ItemManager m = Room();
		Assert.False(m.Rakugaki_Go.activeSelf);
		Assert.False(m.Kusa_Go.activeSelf);
		m.rakugaki_In = 1;
		m.water2_In = 1;
		m.orb1_In = 2;
		m.orb3_In = 1;
		Press(m, "Update");
		Assert.True(m.Rakugaki_Go.activeSelf);
		Assert.True(m.KusaHiki2_Go.activeSelf);
		Assert.True(m.Tetugousi_Go.activeSelf);
		// orb1_In = 2 is expected to show index 2 on both Orb1 and Orb5, while orb3_In = 1 shows
		// index 1 on Orb3.
		Assert.Equal("orb1_Sp[2]", Sprite(m.Orb1_Go));
		Assert.Equal("orb5_Sp[2]", Sprite(m.Orb5_Go));
		Assert.Equal("orb3_Sp[1]", Sprite(m.Orb3_Go));
		m.orb3_In = 2;
		Press(m, "Update");
		Assert.False(m.Tetugousi_Go.activeSelf);
	}

	[Fact]
	public void UseSetsTheFlagAndClearsTheSelection(){
		ItemManager m = Room();
		Press(m, "Push_Item4Get", "PushItem4sentaku", "AYogore_ari");
		Assert.Equal(1, m.yogore_In);
		Assert.Equal(0, m.item_Flame_Set);
		Assert.Equal("(300, -252, 0)", m.Item_Flame.transform.localPosition.ToString());
		Assert.True(m.Yogore_Go.activeSelf);
	}

	[Fact]
	public void UseDoesNothingWhenItsConditionsFail(){
		ItemManager m = Room();
		// Wrong slot.
		Press(m, "Push_Item6Get", "PushItem6sentaku", "AYogore_ari");
		Assert.Equal(0, m.yogore_In);
		// A failed use keeps the selection, unlike the successful use tested above, which resets
		// it to 0.
		Assert.Equal(6, m.item_Flame_Set);
		// AMizu_ari needs AKumi_ari first.
		Press(m, "AMizu_ari");
		Assert.Equal(0, m.water2_In);
		Press(m, "AKumi_ari");
		Assert.Equal(1, m.water_In);
		Assert.Equal("about_Item[39]", Sprite(m.About_Item));
		Press(m, "PushItem6sentaku", "AMizu_ari");
		Assert.Equal(1, m.water2_In);
		Assert.True(m.Item_Kesi[5].activeSelf);
		// AKey_ari needs the feather read.
		Press(m, "Push_Item19Get", "PushItem9sentaku", "AKey_ari");
		Assert.Equal(0, m.key_In);
	}

	[Fact]
	public void PanelCompletesOnePanelAPressChosenByTheSlot(){
		ItemManager m = Room();
		// With slot 5 selected only panel 3 completes; selecting slot 3 afterwards completes panel
		// 2 instead.
		Press(m, "Push_Item3Get", "Push_Item5Get", "PushItem5sentaku", "APanel_ari");
		Assert.Equal(0, m.panel1_In);
		Assert.Equal(0, m.panel2_In);
		Assert.Equal(1, m.panel3_In);
		Assert.True(m.Panel3Hiki_Go.activeSelf);
		Press(m, "PushItem3sentaku", "APanel_ari");
		Assert.Equal(1, m.panel2_In);
	}

	[Fact]
	public void LadderIsPlacedThenTakenBack(){
		ItemManager m = Room();
		Press(m, "Push_Item25Get", "AHasigo2_ari");
		Assert.Equal(0, m.hasigo2_In);
		Press(m, "PushItem5sentaku", "AHasigo2_ari");
		Assert.Equal(1, m.hasigo2_In);
		Assert.True(m.Hasigo2HikiHiki_Go.activeSelf);
		Assert.True(m.Item_Kesi[4].activeSelf);
		// A third press on the same spot takes the ladder back and hides it again.
		Press(m, "AHasigo2_ari");
		Assert.Equal(0, m.hasigo2_In);
		Assert.False(m.Hasigo2_Go.activeSelf);
	}

	[Fact]
	public void OrbTakesTheSelectedItemWhileTheDoorIsShut(){
		ItemManager m = Room();
		Press(m, "Push_Item24Get", "PushItem4sentaku");
		// While door is not 0 the orb press changes nothing.
		Move().door = 1;
		Press(m, "AOrb2_ari");
		Assert.Equal(0, m.orb2_In);
		Move().door = 0;
		Press(m, "AOrb2_ari");
		// The orb stores the selected slot's number, 4, and its sprite index follows it; pressing
		// again empties it to 0.
		Assert.Equal(4, m.orb2_In);
		Assert.Equal("orb2_Sp[4]", Sprite(m.Orb2_Go));
		Assert.True(m.Item_Kesi[3].activeSelf);
		Press(m, "AOrb2_ari");
		Assert.Equal(0, m.orb2_In);
	}

	[Fact]
	public void DescriptionOpensOnTheCurrentStageAndCloses(){
		ItemManager m = Room();
		Press(m, "Push_Item3Get", "Push_Item13Get", "PushItem3sentaku", "Push_About_Item");
		Assert.Equal("(0, 40, 0)", m.Item_Panel.transform.localPosition.ToString());
		Assert.Equal("about_Item[13]", Sprite(m.About_Item));
		Assert.True(m.About_Item_Modori.activeSelf);
		// While NoBack_In is 1 the end press leaves the panel open at (0, 40, 0).
		m.NoBack_In = 1;
		Press(m, "Push_About_Item_End");
		Assert.Equal("(0, 40, 0)", m.Item_Panel.transform.localPosition.ToString());
		m.NoBack_In = 0;
		Press(m, "Push_About_Item_End");
		Assert.Equal("(-500, 0, 0)", m.Item_Panel.transform.localPosition.ToString());
		Assert.False(m.About_Item_Modori.activeSelf);
	}

	[Fact]
	public void ExaminingReadsThePaperAndTheFeather(){
		ItemManager m = Room();
		Press(m, "Push_Item8Get", "PushItem8sentaku", "Push_About_Item", "Push_About_Item_Change");
		Assert.Equal(1, m.kami_In);
		Assert.Equal("about_Item[37]", Sprite(m.About_Item));
		Press(m, "Push_Item9Get", "PushItem9sentaku", "Push_About_Item", "Push_About_Item_Change");
		Assert.Equal(1, m.yohane_In);
		Assert.Equal("about_Item[38]", Sprite(m.About_Item));
		// Reading the feather is saved straight away, without any restart.
		Assert.Equal(1, PlayerPrefs.GetInt("KEY_YOHANE", 0));
	}

	[Fact]
	public void TorchStepsEachNeedTheOneBefore(){
		ItemManager m = Room();
		Press(m, "Push_Item1Get", "Push_Item4Get", "Push_Item8Get", "PushItem1sentaku", "Push_Item2Get");
		// The first step needs yogore_In.
		Press(m, "Push_About_Item", "PushItem4sentaku", "Push_About_Item_Change");
		Assert.Equal(0, m.taimatu1_In);
		// This attempt fails because the first step has not yet succeeded, and the ATaimatu_ari
		// press after it fails for the same reason.
		Press(m, "AYogore_ari", "PushItem1sentaku", "Push_About_Item", "PushItem8sentaku", "Push_About_Item_Change");
		Assert.Equal(0, m.taimatu2_In);
		Press(m, "PushItem1sentaku", "ATaimatu_ari");
		Assert.Equal(0, m.taimatu3_In);
		// Now that yogore_In is set, examining with slot 4 completes step 1 and item 1's icon
		// moves to index 6.
		Press(m, "PushItem4sentaku", "Push_About_Item_Change");
		Assert.Equal(1, m.taimatu1_In);
		Assert.Equal("about_Item[36]", Sprite(m.About_Item));
		Assert.Equal("item1[6]", Sprite(m.Item1_Icon));
		// The second step needs stage 18 held.
		Press(m, "PushItem8sentaku", "Push_About_Item_Change");
		Assert.Equal(0, m.taimatu2_In);
		// Holding stage 18 lets step 2 complete; the icon drops to index 5, and after step 3 it
		// drops to index 4.
		Press(m, "Push_Item18Get", "PushItem8sentaku", "Push_About_Item_Change");
		Assert.Equal(1, m.taimatu2_In);
		Assert.Equal("item1[5]", Sprite(m.Item1_Icon));
		Assert.True(m.Item_Kesi[7].activeSelf);
		Press(m, "PushItem1sentaku", "ATaimatu_ari");
		Assert.Equal(1, m.taimatu3_In);
		Assert.Equal("about_Item[34]", Sprite(m.About_Item));
		Assert.Equal("item1[4]", Sprite(m.Item1_Icon));
	}
}
