using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Opens and closes the UI views of Resources/UI. Pop-ups are stacked with GameRoot.uibg shown
/// behind them; a click on uibg runs what addBGCB gave for the top pop-up.
/// </summary>
public class UIUtil {

	public static UIUtil instance = new UIUtil();

	private static List<GameObject> popUps = new List<GameObject>();
	private static Dictionary<GameObject, GameRoot.VVF> bgCallbacks = new Dictionary<GameObject, GameRoot.VVF>();

	// uibg's own style, kept when it is first changed
	private static GameObject styledBg;
	private static Color bgColor;
	private static string bgSprite;
	private static int bgWidth;
	private static int bgHeight;
	private static UIPanel.RenderQueue bgRenderQueue;
	private static int bgStartingRenderQueue;

	/// <summary>
	/// The view goes under parent, or under GameRoot.uiAnchor. The component returned is the one
	/// whose class is named componentName, or else prefabName. A pop-up hides the pop-up below it
	/// (onHide) unless that one is kept.
	/// </summary>
	public static MonoBehaviour createComponentUI(string prefabName, GameObject parent = null, bool popUp = false, bool keep = false, string componentName = null) {
		GameObject ui = Object.Instantiate(Resources.Load("UI/" + prefabName)) as GameObject;
		ui.name = prefabName;
		ui.transform.parent = (parent != null ? parent : GameRoot.uiAnchor).transform;
		ui.transform.localPosition = Vector3.zero;
		ui.transform.localScale = Vector3.one;
		if (popUp) {
			popUps.RemoveAll(p => p == null);
			if (popUps.Count > 0 && !keep) {
				FVUI below = popUps[popUps.Count - 1].GetComponent<FVUI>();
				if (below != null) {
					below.onHide();
				}
			}
			popUps.Add(ui);
			GameRoot.uibg.SetActive(true);
			UIEventListener.Get(GameRoot.uibg).onClick = onBackgroundClick;
		}
		string typeName = componentName != null ? componentName : prefabName;
		foreach (MonoBehaviour mb in ui.GetComponentsInChildren<MonoBehaviour>(true)) {
			if (mb.GetType().Name == typeName) {
				return mb;
			}
		}
		return null;
	}

	public T getFVUIComponent<T>() where T : FVUI {
		return GameRoot.uiAnchor.GetComponentInChildren<T>();
	}

	// what a click on uibg does while ui is the top pop-up; null does nothing
	public static void addBGCB(GameObject ui, GameRoot.VVF onBackgroundClick) {
		bgCallbacks[ui] = onBackgroundClick;
	}

	private static void onBackgroundClick(GameObject bg) {
		popUps.RemoveAll(p => p == null);
		GameRoot.VVF cb;
		if (popUps.Count > 0 && bgCallbacks.TryGetValue(popUps[popUps.Count - 1], out cb) && cb != null) {
			cb();
		}
	}

	/// <summary>
	/// Closes the screen (onClose). The pop-up below a closed top one is shown again (onReview);
	/// with no pop-up left uibg is hidden in its own style. cb runs afterwards.
	/// </summary>
	public static void removeUI(GameObject ui, GameRoot.VVF cb = null, bool immediate = false) {
		popUps.RemoveAll(p => p == null);
		bool top = popUps.Count > 0 && popUps[popUps.Count - 1] == ui;
		popUps.Remove(ui);
		bgCallbacks.Remove(ui);
		FVUI screen = ui.GetComponent<FVUI>();
		if (screen != null) {
			screen.onClose();
		}
		if (immediate) {
			Object.DestroyImmediate(ui);
		} else {
			Object.Destroy(ui);
		}
		if (popUps.Count == 0) {
			restoreDefaultUIBackgroundStyle();
			GameRoot.uibg.SetActive(false);
		} else if (top) {
			FVUI below = popUps[popUps.Count - 1].GetComponent<FVUI>();
			if (below != null) {
				below.onReview();
			}
		}
		if (cb != null) {
			cb();
		}
	}

	// every view under GameRoot.uiAnchor but except, the bottom one first
	public static void removeAllUI(GameObject except, bool immediate) {
		List<GameObject> uis = new List<GameObject>();
		Transform anchor = GameRoot.uiAnchor.transform;
		for (int i = 0; i < anchor.childCount; i++) {
			if (anchor.GetChild(i).gameObject != except) {
				uis.Add(anchor.GetChild(i).gameObject);
			}
		}
		foreach (GameObject ui in uis) {
			removeUI(ui, null, immediate);
		}
	}

	// uibg shows the named background, stretched to the screen's width and/or height
	public static void extendBg(string bgName, bool extendWidth, bool extendHeight) {
		keepBackgroundStyle();
		UISprite bg = GameRoot.uibg.GetComponent<UISprite>();
		bg.spriteName = bgName;
		if (extendWidth) {
			bg.width = (int)(Screen.width / GameRoot.uiToScreenScale);
		}
		if (extendHeight) {
			bg.height = (int)(Screen.height / GameRoot.uiToScreenScale);
		}
	}

	/// <summary>
	/// Tints uibg; catchClick false lets clicks pass through it (its collider is off). The render
	/// queue is that of uibg's panel.
	/// </summary>
	public static void changeUIBackgroundStyle(Color color, bool catchClick, UIPanel.RenderQueue renderQueue, int startingRenderQueue) {
		keepBackgroundStyle();
		GameRoot.uibg.GetComponent<UISprite>().color = color;
		GameRoot.uibg.GetComponent<Collider>().enabled = catchClick;
		UIPanel panel = GameRoot.uibgParent.GetComponent<UIPanel>();
		panel.renderQueue = renderQueue;
		panel.startingRenderQueue = startingRenderQueue;
	}

	private static void keepBackgroundStyle() {
		if (styledBg == GameRoot.uibg) {
			return;
		}
		styledBg = GameRoot.uibg;
		UISprite bg = styledBg.GetComponent<UISprite>();
		bgColor = bg.color;
		bgSprite = bg.spriteName;
		bgWidth = bg.width;
		bgHeight = bg.height;
		UIPanel panel = GameRoot.uibgParent.GetComponent<UIPanel>();
		bgRenderQueue = panel.renderQueue;
		bgStartingRenderQueue = panel.startingRenderQueue;
	}

	public static void restoreDefaultUIBackgroundStyle() {
		if (styledBg != GameRoot.uibg) {
			return;
		}
		UISprite bg = styledBg.GetComponent<UISprite>();
		bg.color = bgColor;
		bg.spriteName = bgSprite;
		bg.width = bgWidth;
		bg.height = bgHeight;
		styledBg.GetComponent<Collider>().enabled = true;
		UIPanel panel = GameRoot.uibgParent.GetComponent<UIPanel>();
		panel.renderQueue = bgRenderQueue;
		panel.startingRenderQueue = bgStartingRenderQueue;
	}

	/// <summary>
	/// One line "name X count" in labelGrid and one icon in itemGrid for each material and each
	/// mech of the loot.
	/// </summary>
	public static void processLootResult(LootResult lootResult, UIGrid labelGrid, UIGrid itemGrid) {
		if (lootResult.materialLootResult != null) {
			foreach (Material79 m in lootResult.materialLootResult) {
				addLootLabel(labelGrid, m.config.name + "X" + m.count);
				SmallAccessoryIcon icon = SmallAccessoryIcon.createSmallAccessoryIcon(m.config, itemGrid.gameObject);
				icon.numLabel.text = "" + m.count;
			}
		}
		if (lootResult.mechLootResult != null) {
			foreach (Mech mech in lootResult.mechLootResult) {
				addLootLabel(labelGrid, mech.name + "X1");
				TinyHeroIcon.createTinyHeroIcon(mech.getMainBodyPrefabWithGeneration(), -1, itemGrid.gameObject);
			}
		}
		labelGrid.Reposition();
		itemGrid.Reposition();
	}

	public static void addLootLabel(UIGrid labelGrid, string text) {
		UILabel label = createComponentUI("LootLabel", labelGrid.gameObject, false, false, "UILabel") as UILabel;
		label.text = text;
	}
}
