/*
 * Requests viewMaterialConfig for one escaped material label; cb is the success callback.
 */
using System;

public class MaterialConfigAction {

	public static void viewMaterialConfig(String materialLabel, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("viewMaterialConfig", "label=" + Uri.EscapeDataString(materialLabel), cb, null);
	}
}
