/*
 * Requests viewPlanetRebelInfo for one escaped planet label; cb is the success callback.
 */
using System;

public class StarWarAction {

	public static void viewPlanetRebelInfo(String planetLabel, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("viewPlanetRebelInfo", "label=" + Uri.EscapeDataString(planetLabel), cb, null);
	}
}
