/*
 * Builds a small stub scene around a ShowPopup component, then shows the popup with the joined
 * arguments. It prints its title and state, then clicks the close button and reports the result.
 */
using UnityEngine;

// Plays Unity's part.
public static class Program {
	public static ShowPopup Load() {
		// Clearing the shared list keeps objects from an earlier Load out of Find and Raycast.
		GameObject.all.Clear();
		new GameObject("Camera").AddComponent<Camera>();
		ShowPopup popup = new GameObject("popup").AddComponent<ShowPopup>();
		popup.gameObject.AddComponent<AudioSource>();
		popup.background = new GameObject();
		popup.background.AddComponent<SpriteRenderer>().sprite = new Sprite(new Bounds(default, new Vector3(1, 1)));
		popup.pause = new GameObject();
		popup.Title = new GameObject();
		popup.Title.AddComponent<MeshRenderer>();
		popup.Title.AddComponent<TextMesh>();
		popup.selectButton = new AudioClip();
		popup.hidenobj = new[] { new GameObject("menu") };
		new GameObject("dropsp");
		// Bounds of 200 by 100 around (1700, 900) mean clicks with x 1600 to 1800 and y 850 to 950
		// hit this collider.
		new GameObject("popupCloseBtn").AddComponent<Collider2D>().bounds = new Bounds(new Vector3(1700, 900), new Vector3(200, 100));
		return popup;
	}
	public static void Click(ShowPopup popup, float x, float y) {
		Input.mousePosition = new Vector3(x, y);
		Input.mouseDown = true;
		popup.SendMessage("Update");
		Input.mouseDown = false;
	}
	static void Main(string[] args) {
		ShowPopup popup = Load();
		popup.Showpopup(string.Join(" ", args));
		Console.WriteLine($"{popup.Title.GetComponent<TextMesh>().text}\nmenu hidden: {!popup.hidenobj[0].activeSelf}\npause: {popup.pause.transform.localScale.x}");
		Click(popup, 1700, 900);
		Console.WriteLine($"gone: {GameObject.Find("popup") == null}\nclicks: {popup.GetComponent<AudioSource>().played.Count}");
	}
}
