/*
 * Battle result screen. Either create overload clears all other UI, builds the pane and sets the
 * fields Start reads; Start runs later, before the pane's first Update, so those values are in
 * place. Start fills the loot grids, shows up to three stars and starts the particles, then Update
 * drives a short win-label animation in numbered steps that nextStep advances and resets. The
 * remaining methods are button and event targets for replay, exit, arena ranking and star war
 * results.
 */
using UnityEngine;

public class DropListPane : FVUI
{
	public Animation animation;
	public ParticleSystem[] psList;
	public UILabel scoreLabel;
	public LootResult lootResult;
	public bool win;
	public UIGrid dropLabel;
	public UIGrid dropItem;
	public ParticleSystem flash;
	public UIButton replayBtn;
	public UIWidget exitBtn;
	public UISprite sprLabelWin;
	public UISprite sprLabelLose;
	public UISprite sprLabelFinish;
	public UILabel sprFinWaves;
	public UISprite[] stars;
	public int star;
	public bool noReplay;
	public UILabel rankLabel;
	public UILabel scrollReason;
	public UILabel scrollLabel;
	public UILabel scrollBigLabel;
	public UILabel moraleBigLabel;
	public UILabel moraleLabel;
	public UILabel moraleResult;
	/// <summary>
	/// stepProcess runs from 0 to 1 within a step, stepSpeed is its growing increment in step 1,
	/// and stepTimer counts seconds since the step began.
	/// </summary>
	private float stepProcess;
	private float stepSpeed;
	private float stepTimer;
	private int step;

	public DropListPane ()
	{
	}

	public void Start ()
	{
		UIUtil.extendBg ("ArenaBG", true, true);
		this.showDropList ();
		// The win label starts at five times its size and fully transparent.
		this.sprLabelWin.transform.localScale = Vector3.one * 5f;
		this.sprLabelWin.alpha = 0f;
		// E.g. star 2 shows stars[0] and stars[1] and hides stars[2].
		for (int i = 0; i < 3; i++) {
			this.stars [i].gameObject.SetActive (this.star > i);
		}
		ParticleSystem[] particleSystems = this.psList;
		for (int j = 0; j < particleSystems.Length; j++) {
			ParticleSystem particleSystem = particleSystems [j];
			if (particleSystem.isStopped) {
				particleSystem.Play ();
			}
		}
	}

	public static DropListPane create (bool isWin, LootResult lRes, int star, bool noReplay = false)
	{
		UIUtil.removeAllUI (null, false);
		DropListPane dropListPane = UIUtil.createComponentUI ("DropListPane", null, true, false, null) as DropListPane;
		UIUtil.addBGCB (dropListPane.gameObject, null);
		dropListPane.win = isWin;
		dropListPane.lootResult = lRes;
		dropListPane.star = star;
		dropListPane.noReplay = noReplay;
		if (isWin) {
			dropListPane.sprLabelLose.gameObject.SetActive (false);
		} else {
			dropListPane.sprLabelWin.gameObject.SetActive (false);
			dropListPane.flash.Stop ();
		}
		return dropListPane;
	}

	/// <summary>
	/// Wave-based ending: hides both win and lose labels, shows the finish label with the wave
	/// count and sets star to 0 so no stars appear.
	/// </summary>
	public static DropListPane create (int wave, LootResult lRes, bool noReplay = false)
	{
		UIUtil.removeAllUI (null, false);
		DropListPane dropListPane = UIUtil.createComponentUI ("DropListPane", null, true, false, null) as DropListPane;
		UIUtil.addBGCB (dropListPane.gameObject, null);
		dropListPane.sprLabelLose.gameObject.SetActive (false);
		dropListPane.sprLabelWin.gameObject.SetActive (false);
		dropListPane.sprLabelFinish.gameObject.SetActive (true);
		dropListPane.sprFinWaves.gameObject.SetActive (true);
		dropListPane.sprFinWaves.text = string.Format (StringConstants.DESTROY_, wave);
		dropListPane.star = 0;
		dropListPane.lootResult = lRes;
		dropListPane.noReplay = noReplay;
		return dropListPane;
	}

	public void Update ()
	{
		// Reapplied every frame while noReplay is set.
		if (this.noReplay) {
			this.replayBtn.SetState (UIButtonColor.State.Disabled, true);
		}
		this.stepTimer += Time.deltaTime;
		// Step 0 waits 1.5 seconds.
		if (this.step == 0) {
			if (this.stepTimer > 1.5f) {
				this.nextStep ();
				this.sprLabelWin.transform.localScale = Vector3.one * 5f;
			}
		} else if (this.step == 1) {
			// Step 1 accelerates: each frame adds stepSpeed, then grows it by three times the
			// frame time. At about 60 frames a second the speed rises by 0.05 per frame and
			// progress passes 1 on the seventh frame; scale follows 5 - 4p, e.g. 3 at p 0.5,
			// ending at 1 with full alpha.
			this.stepProcess += this.stepSpeed;
			this.stepSpeed += Time.deltaTime * 3f;
			if (this.stepProcess > 1f) {
				this.stepProcess = 1f;
			}
			this.sprLabelWin.transform.localScale = Vector3.one * (5f - 4f * this.stepProcess);
			this.sprLabelWin.alpha = this.stepProcess;
			if (this.stepProcess == 1f) {
				this.nextStep ();
			}
		} else if (this.step == 2) {
			// Step 2 holds for half a second; after it step stays at 3 and Update only advances
			// the timer.
			this.stepProcess += Time.deltaTime * 2f;
			if (this.stepProcess > 1f) {
				this.stepProcess = 1f;
			}
			if (this.stepProcess == 1f) {
				this.nextStep ();
			}
		}
	}

	private void nextStep ()
	{
		this.step++;
		this.stepTimer = 0f;
		this.stepProcess = 0f;
		this.stepSpeed = 0f;
	}

	public void onStarHit ()
	{
		GameRoot.cameraSound.playAudio (GameRoot.cameraSound.collectGasHit, -1);
	}

	public void showDropList ()
	{
		// Without loot the grids stay empty.
		if (this.lootResult == null) {
			return;
		}
		UIUtil.processLootResult (this.lootResult, this.dropLabel, this.dropItem);
		this.step = 0;
	}

	public void RemoveUI ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}

	public void restartBattle ()
	{
		// Replay is ignored while noReplay is set.
		if (!this.noReplay) {
			BattleManager.getInstance ().replayBattle ();
		}
	}

	public void exitBattle ()
	{
		this.RemoveUI ();
		// The pane is removed first; the forced exit runs only when a BattleManager exists.
		if (BattleManager.getInstance () != null) {
			BattleManager.getInstance ().clickForceExitBattle ();
		}
	}

	public void showDefeatTips ()
	{
	}

	public void showResultRanking (int playerSeat, int opponentSeat)
	{
		this.rankLabel.gameObject.SetActive (true);
		// Two formatted pieces are joined: the opponent's seat in the rise text and the player's
		// seat in the fall text.
		this.rankLabel.text = string.Format (string.Format (StringConstants.ARENA_RANKING_UP, opponentSeat) + string.Format (StringConstants.OPPO_RANKING_DOWN, playerSeat));
	}

	public void showStarWarChange ()
	{
		SpaceCraft spaceCraft = DataStore.currentPlayer.spaceCraft;
		// occupySolar is checked first and gets a red gradient; beatEnemyBack gets yellow; with
		// neither the reason label stays as it was.
		if (spaceCraft.occupySolar) {
			this.scrollReason.gameObject.SetActive (true);
			this.scrollReason.text = StringConstants.STAR_WAR_OCCUPY_SOLAR;
			this.scrollReason.gradientBottom = Color.red;
		} else if (spaceCraft.beatEnemyBack) {
			this.scrollReason.gameObject.SetActive (true);
			this.scrollReason.text = StringConstants.STAR_WAR_DEFEAT_ENEMY;
			this.scrollReason.gradientBottom = Color.yellow;
		}
		this.scrollLabel.gameObject.SetActive (true);
		this.moraleLabel.gameObject.SetActive (true);
		this.scrollBigLabel.gameObject.SetActive (true);
		// Absolute values are shown, so a change of -15 displays 15.
		this.scrollBigLabel.text = string.Empty + Mathf.Abs (spaceCraft.scoreChange);
		this.moraleBigLabel.gameObject.SetActive (true);
		this.moraleBigLabel.text = string.Empty + Mathf.Abs (spaceCraft.moraleChange);
		// The morale result label appears only when morale is exactly 0.
		if (spaceCraft.morale == 0) {
			this.moraleResult.gameObject.SetActive (true);
		}
	}
}
