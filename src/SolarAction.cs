using System;

public class SolarAction {

	// The reply's first object is the Solar the player stays in afterwards.
	public static void jumpSolar(String solarId, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("jumpSolar", "solarId=" + Uri.EscapeDataString(solarId), cb, null);
	}
}
