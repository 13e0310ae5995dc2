/*
 * Checks ShowPopup in the stub scene from Program.Load, which xUnit rebuilds per test because it
 * creates a new class instance for each test. Showing sets the title, sorting, scales and hides
 * dropsp, and cancelling restores objects to their earlier state. A touch on the close button
 * removes the popup, while a click elsewhere does not.
 */
using UnityEngine;
using Xunit;

public class ShowPopupTests {
	ShowPopup popup = Program.Load();

	[Fact]
	public void Shows() {
		popup.Showpopup("Paused");
		MeshRenderer renderer = popup.Title.GetComponent<MeshRenderer>();
		Assert.Equal(("Paused", "GUI", 11, 19.78, 3f, null), (popup.Title.GetComponent<TextMesh>().text, renderer.sortingLayerName, renderer.sortingOrder,
			Math.Round(popup.background.transform.localScale.x, 2), popup.pause.transform.localScale.x, GameObject.Find("dropsp")));
	}
	[Fact]
	public void Cancels() {
		// Looked up first, since Find skips it once Showpopup has deactivated it.
		GameObject dropsp = GameObject.Find("dropsp");
		popup.Showpopup("");
		popup.Cancel();
		Assert.Equal((false, true, true), (popup.gameObject.activeSelf, popup.hidenobj[0].activeSelf, dropsp.activeSelf));
		dropsp.SetActive(false);
		popup.Showpopup("");
		popup.Cancel();
		Assert.False(dropsp.activeSelf);
	}
	[Fact]
	public void Closes() {
		popup.Showpopup("");
		Program.Click(popup, 960, 540);
		Assert.NotNull(GameObject.Find("popup"));
		Input.touches = new[] { new Touch(new Vector3(1700, 900), TouchPhase.Began) };
		popup.SendMessage("Update");
		Assert.Equal((null, false, 1), (GameObject.Find("popup"), popup.hidenobj[0].activeSelf, popup.GetComponent<AudioSource>().played.Count));
	}
}
