using System;

public interface IHttpCommand {
	//params_: url-encoded form "name=value&name2=value2"
	void sendCommand(String action, String params_, HttpCommand.success sd, HttpCommand.fail fam);
}
