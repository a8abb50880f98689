/*
 * Decodes one AMF3 value from bytes into .NET objects, using object[] for dense arrays and
 * Dictionary<String, object> for dynamic objects. read builds a fresh reader for each call, so the
 * position and the string reference table start empty. readValue switches on the marker byte and
 * recurses for array items and object members, while readString and readU29 move the shared
 * position on.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Text;

//reads what the server sends: null, booleans, integers, doubles, strings, dense arrays and anonymous dynamic objects
public class Amf3Reader {

	private byte[] data;
	private int pos;
	private List<String> strings = new List<String>();

	public static object read(byte[] bytes) {
		Amf3Reader reader = new Amf3Reader();
		reader.data = bytes;
		return reader.readValue();
	}

	private object readValue() {
		byte marker = data[pos++];
		switch (marker) {
		case 0x01:
			return null;
		case 0x02:
			return false;
		case 0x03:
			return true;
		case 0x04:
			int i = readU29();
			// U29 integers are 29-bit two's complement, so 0x1FFFFFFF has bit 28 set and becomes
			// 0x1FFFFFFF - 0x20000000 = -1.
			return (i & 0x10000000) != 0 ? i - 0x20000000 : i;
		case 0x05:
			double d = BinaryPrimitives.ReadDoubleBigEndian(new ReadOnlySpan<byte>(data, pos, 8));
			pos += 8;
			return d;
		case 0x06:
			return readString();
		case 0x09:
			int count = readU29();
			// The low bit of the header marks an inline array and the rest is its length; a
			// non-empty key here would start an associative part.
			if ((count & 1) == 0 || readString() != "") {
				throw new FormatException("AMF3: only inline dense arrays are read");
			}
			object[] array = new object[count >> 1];
			for (int j = 0; j < array.Length; j++) {
				array[j] = readValue();
			}
			return array;
		case 0x0A:
			//inline object, inline traits, dynamic, no sealed members, no class name
			if (readU29() != 0x0B || readString() != "") {
				throw new FormatException("AMF3: only anonymous dynamic objects are read");
			}
			Dictionary<String, object> obj = new Dictionary<String, object>();
			for (String key = readString(); key != ""; key = readString()) {
				obj[key] = readValue();
			}
			return obj;
		}
		throw new FormatException("AMF3: marker " + marker + " is not read");
	}

	private String readString() {
		int u = readU29();
		if ((u & 1) == 0) {
			// An even header is a back reference, so for example 6 gives strings[3].
			return strings[u >> 1];
		}
		String s = Encoding.UTF8.GetString(data, pos, u >> 1);
		pos += u >> 1;
		// Empty strings are never put in the table, so its indices count the same strings as the
		// sender's.
		if (s != "") {
			strings.Add(s);
		}
		return s;
	}

	private int readU29() {
		int v = 0;
		for (int n = 0; n < 3; n++) {
			byte b = data[pos++];
			v = (v << 7) | (b & 0x7F);
			if ((b & 0x80) == 0) {
				return v;
			}
		}
		// The fourth byte adds all eight bits, giving 3 × 7 + 8 = 29 bits.
		return (v << 8) | data[pos++];
	}
}
