/*
 * Runs the chat poll and the server clock for IGameManager. startListen, called after login, pairs
 * the server's login time with Time.time and resets the poll state; serverTime extrapolates from
 * that pair. Update sends a "listen" command at most once every LISTEN_INTERVAL seconds while a
 * player is logged in. waitListenCB holds off further sends from the moment a command is sent
 * until something clears it, as listenFail does on failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class DynGameManager : MonoBehaviour, IGameManager {

	//seconds between chat polls
	private const float LISTEN_INTERVAL = 3f;

	private List<ChatMessage> _msgList = new List<ChatMessage>();
	private List<GameRoot.VVF> _listenCallback = new List<GameRoot.VVF>();
	//server time (ms) at login and Time.time then
	private double loginServerTime;
	private float loginTime;
	private float nextListenTime;

	public List<ChatMessage> msgList {
		get { return _msgList; }
	}

	public List<GameRoot.VVF> listenCallback {
		get { return _listenCallback; }
	}

	public double listenTime { get; set; }

	public double serverTime {
		// For example, login at 1,000,000 ms when Time.time was 10 gives 1,002,500 ms at Time.time
		// 12.5.
		get { return Math.Floor(loginServerTime + (Time.time - loginTime) * 1000.0); }
	}

	public bool waitListenCB { get; set; }

	public GameRoot.VVF manorChangeFunc { get; set; }

	public String rebelPlanetLabel { get; set; }

	//a new login: the server's time, and the chat polled from the start
	public void startListen(double loginServerTime) {
		this.loginServerTime = loginServerTime;
		loginTime = Time.time;
		nextListenTime = Time.time;
		listenTime = 0;
		waitListenCB = false;
		msgList.Clear();
	}

	void Update() {
		if (DataStore.currentPlayer == null || waitListenCB || Time.time < nextListenTime) {
			return;
		}
		// Set before sending, so later frames skip polling while this request is out.
		waitListenCB = true;
		nextListenTime = Time.time + LISTEN_INTERVAL;
		// The invariant culture keeps the decimal point a dot whatever the device's locale.
		HttpCommand.getInstance().sendCommand("listen", "time=" + listenTime.ToString(CultureInfo.InvariantCulture), GameManager.listenCB, listenFail);
	}

	private void listenFail(String msg) {
		// Clearing the flag lets the next poll run once the interval has passed.
		waitListenCB = false;
		TipUtil.createInfoTip(msg, null);
	}

	public void viewRebelPlanet(Result r) {
		StarWarData starWarData = r.objects[0] as StarWarData;
		TipUtil.createInfoTip(starWarData.getRebelsInfo(rebelPlanetLabel), null);
	}
}
