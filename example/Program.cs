// The start: does Unity's part, starts the menu and presses the buttons named in args.
using System.Reflection;
using UnityEngine;

public static class Program {
	public static MenuHandler Open(){
		// Stub GameObjects start active, so piaonModes is switched off, leaving only the menu
		// panel showing before Start runs.
		MenuHandler menu = new MenuHandler { menuPanel = new GameObject(), piaonModes = new GameObject(), video_1 = new GameObject(), video_2 = new GameObject() };
		menu.piaonModes.SetActive(false);
		Press(menu, "Start");
		return menu;
	}

	public static void Press(MenuHandler menu, string method){
		// GetMethod gives null for a name MenuHandler lacks, so a misspelled button throws
		// NullReferenceException.
		typeof(MenuHandler).GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
	}

	static void Main(string[] args){
		MenuHandler menu = Open();
		foreach(string button in args){
			Press(menu, button);
			// Reports state after each press; an inactive menu panel is printed as the modes
			// panel.
			System.Console.WriteLine($"{button}: {(menu.menuPanel.activeSelf ? "menu" : "modes")} panel, videos {menu.video_1.activeSelf}/{menu.video_2.activeSelf}, scene {Application.loadedLevel}, isClassic {MenuHandler.isClassic}");
		}
	}
}
