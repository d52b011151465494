// Does Unity's part and no more: it loads the room, sends Start, then runs one frame
// after each button press or inspector change named on the command line and prints the screen.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene {

	// Loads the room: MoveManager, and ItemManager with its inspector fields filled, each object
	// and blank sprite or clip named after its field.
	public static ItemManager Load(){
		GameObject move = new GameObject("MoveManager");
		move.AddComponent<MoveManager>();
		GameObject item = new GameObject("ItemManager");
		item.AddComponent<AudioSource>();
		ItemManager manager = item.AddComponent<ItemManager>();
		foreach (FieldInfo field in typeof(ItemManager).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				field.SetValue(manager, Make(field.Name));
			} else if (field.FieldType == typeof(GameObject[])) {
				GameObject[] list = (GameObject[])field.GetValue(manager);
				for (int i = 0; i < list.Length; i++) {
					list[i] = Make(field.Name + "[" + i + "]");
				}
			} else if (field.FieldType == typeof(Sprite[])) {
				Sprite[] list = (Sprite[])field.GetValue(manager);
				for (int i = 0; i < list.Length; i++) {
					list[i] = new Sprite();
					list[i].name = field.Name + "[" + i + "]";
				}
			} else if (field.FieldType == typeof(AudioClip)) {
				AudioClip clip = new AudioClip();
				clip.name = field.Name;
				field.SetValue(manager, clip);
			}
		}
		// Where the room places the panel (hidden) and the frame (parked) before any press.
		manager.Item_Panel.transform.localPosition = new Vector3(-500, 0, 0);
		manager.Item_Flame.transform.localPosition = new Vector3(300, -252, 0);
		return manager;
	}

	static GameObject Make(string name){
		GameObject made = new GameObject(name);
		made.AddComponent<Image>();
		return made;
	}

	static void Main(string[] args){
		ItemManager manager = Load();
		manager.gameObject.SendMessage("Start");
		Frame(manager);
		foreach (string arg in args) {
			Console.WriteLine("> " + arg);
			int at = arg.IndexOf('=');
			if (at > 0) {
				Set(manager, arg.Substring(0, at), int.Parse(arg.Substring(at + 1)));
			} else {
				manager.gameObject.SendMessage(arg);
			}
			Frame(manager);
		}
	}

	// Sets a public int field of ItemManager or MoveManager, as Unity's inspector does.
	static void Set(ItemManager manager, string name, int value){
		MoveManager move = GameObject.Find("MoveManager").GetComponent<MoveManager>();
		foreach (MonoBehaviour target in new MonoBehaviour[] { manager, move }) {
			FieldInfo field = target.GetType().GetField(name);
			if (field != null && field.FieldType == typeof(int)) {
				field.SetValue(target, value);
				return;
			}
		}
		Console.Error.WriteLine("no int field " + name);
	}

	// One frame, then what the screen shows.
	static void Frame(ItemManager manager){
		manager.gameObject.SendMessage("Update");
		GameObject[] icons = { manager.Item1_Icon, manager.Item2_Icon, manager.Item3_Icon, manager.Item4_Icon, manager.Item5_Icon,
			manager.Item6_Icon, manager.Item7_Icon, manager.Item8_Icon, manager.Item9_Icon, manager.Item10_Icon };
		List<string> slots = new List<string>();
		List<string> covered = new List<string>();
		for (int i = 0; i < 10; i++) {
			slots.Add(icons[i].GetComponent<Image>().sprite.name);
			if (manager.Item_Kesi[i].activeSelf) {
				covered.Add((i + 1).ToString());
			}
		}
		GameObject[] orbs = { manager.Orb1_Go, manager.Orb2_Go, manager.Orb3_Go, manager.Orb4_Go, manager.Orb5_Go };
		List<string> orbSprites = new List<string>();
		foreach (GameObject orb in orbs) {
			orbSprites.Add(orb.GetComponent<Image>().sprite.name);
		}
		List<string> shown = new List<string>();
		List<string> gone = new List<string>();
		foreach (FieldInfo field in typeof(ItemManager).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				GameObject go = (GameObject)field.GetValue(manager);
				if (field.Name.EndsWith("_Go") && !field.Name.StartsWith("Orb") && go.activeSelf) {
					shown.Add(field.Name);
				} else if (field.Name.Contains("_Ari") && !go.activeSelf) {
					gone.Add(field.Name);
				}
			}
		}
		Sprite about = manager.About_Item.GetComponent<Image>().sprite;
		Console.WriteLine("slots: " + string.Join(" ", slots));
		Console.WriteLine("covered: " + string.Join(" ", covered));
		Console.WriteLine("frame: " + manager.Item_Flame.transform.localPosition);
		Console.WriteLine("panel: " + manager.Item_Panel.transform.localPosition + " about: " + (about == null ? "none" : about.name));
		Console.WriteLine("orbs: " + string.Join(" ", orbSprites));
		Console.WriteLine("shown: " + string.Join(" ", shown));
		Console.WriteLine("gone: " + string.Join(" ", gone));
	}
}
