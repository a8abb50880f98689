/*
 * Members a game manager exposes: a chat message list, a callback list, two times, a flag, a manor
 * hook and rebel-planet viewing.
 */
using System;
using System.Collections.Generic;

public interface IGameManager {
	List<ChatMessage> msgList { get; }
	List<GameRoot.VVF> listenCallback { get; }
	double listenTime { get; set; }
	double serverTime { get; }
	bool waitListenCB { get; set; }
	GameRoot.VVF manorChangeFunc { get; set; }
	String rebelPlanetLabel { get; set; }
	void viewRebelPlanet(Result r);
}
