using UnityEngine;

public class TipUtil {

	private const float INFO_TIP_TIME = 2f;

	// The text floats up and fades out over two seconds; cb runs when it is gone.
	public static void createInfoTip(string text, GameRoot.VVF cb) {
		UILabel label = UIUtil.createComponentUI("InfoTip", GameRoot.tipRoot, false, false, "UILabel") as UILabel;
		label.text = text;
		GameObject tip = label.gameObject;
		TweenPosition.Begin(tip, INFO_TIP_TIME, tip.transform.localPosition + Vector3.up * 100);
		TweenAlpha.Begin(tip, INFO_TIP_TIME, 0f).AddOnFinished(delegate {
			Object.Destroy(tip);
			if (cb != null) {
				cb();
			}
		});
	}

	// A dialog whose button closes it and runs onOk.
	public static void createCommonTip(string text, GameRoot.VVF onOk) {
		UILabel label = UIUtil.createComponentUI("CommonTip", GameRoot.tipRoot, false, false, "UILabel") as UILabel;
		label.text = text;
		GameObject tip = label.gameObject;
		EventDelegate.Add(tip.GetComponentInChildren<UIButton>().onClick, delegate {
			Object.Destroy(tip);
			onOk();
		});
	}
}
