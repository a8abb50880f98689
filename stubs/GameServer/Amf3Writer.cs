// Part of the game server stand-in: writes JSON values as AMF3 (null, booleans, integers, doubles, strings, dense arrays, anonymous objects).
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

public class Amf3Writer
{
	private MemoryStream output = new MemoryStream();
	private Dictionary<string, int> strings = new Dictionary<string, int>();

	public static byte[] write(JsonNode node)
	{
		Amf3Writer w = new Amf3Writer();
		w.value(node);
		return w.output.ToArray();
	}

	private void value(JsonNode node)
	{
		// Each array and object is written in full; AMF3 also lets a writer send a repeated object
		// by reference, which this writer never does, so only strings get references.
		if (node is JsonArray array)
		{
			output.WriteByte(0x09);
			u29(array.Count << 1 | 1);
			text("");
			foreach (JsonNode e in array)
				value(e);
		}
		else if (node is JsonObject obj)
		{
			// inline object with inline traits, dynamic, no sealed members, anonymous class
			output.WriteByte(0x0A);
			output.WriteByte(0x0B);
			text("");
			foreach (KeyValuePair<string, JsonNode> p in obj)
			{
				text(p.Key);
				value(p.Value);
			}
			text("");
		}
		else if (node == null || node.GetValueKind() == JsonValueKind.Null)
			output.WriteByte(0x01);
		else if (node.GetValueKind() == JsonValueKind.False)
			output.WriteByte(0x02);
		else if (node.GetValueKind() == JsonValueKind.True)
			output.WriteByte(0x03);
		else if (node.GetValueKind() == JsonValueKind.String)
		{
			output.WriteByte(0x06);
			text((string)node);
		}
		else if (node.AsValue().TryGetValue(out int i) && i >= -0x10000000 && i < 0x10000000)
		{
			output.WriteByte(0x04);
			u29(i & 0x1FFFFFFF);
		}
		else
		{
			byte[] d = new byte[8];
			BinaryPrimitives.WriteDoubleBigEndian(d, (double)node);
			output.WriteByte(0x05);
			output.Write(d, 0, 8);
		}
	}

	// A string without marker: a reference when sent before, else its length and UTF-8 bytes.
	private void text(string s)
	{
		int index;
		if (s.Length > 0 && strings.TryGetValue(s, out index))
		{
			u29(index << 1);
			return;
		}
		if (s.Length > 0)
			strings[s] = strings.Count;
		byte[] b = Encoding.UTF8.GetBytes(s);
		u29(b.Length << 1 | 1);
		output.Write(b, 0, b.Length);
	}

	private void u29(int v)
	{
		if (v < 0x80)
			output.WriteByte((byte)v);
		else if (v < 0x4000)
		{
			output.WriteByte((byte)(v >> 7 | 0x80));
			output.WriteByte((byte)(v & 0x7F));
		}
		else if (v < 0x200000)
		{
			output.WriteByte((byte)(v >> 14 | 0x80));
			output.WriteByte((byte)(v >> 7 & 0x7F | 0x80));
			output.WriteByte((byte)(v & 0x7F));
		}
		else
		{
			output.WriteByte((byte)(v >> 22 | 0x80));
			output.WriteByte((byte)(v >> 15 & 0x7F | 0x80));
			output.WriteByte((byte)(v >> 8 & 0x7F | 0x80));
			output.WriteByte((byte)(v & 0xFF));
		}
	}
}
