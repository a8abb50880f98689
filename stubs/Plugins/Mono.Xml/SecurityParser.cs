// Replaces Mono's Mono.Xml.SecurityParser: reads XML (with System.Xml) into a SecurityElement tree.
using System.Security;
using System.Xml;

namespace Mono.Xml
{
	public class SecurityParser
	{
		SecurityElement root;

		public void LoadXml (string xml)
		{
			XmlDocument doc = new XmlDocument ();
			doc.LoadXml (xml);
			root = toElement (doc.DocumentElement);
		}

		public SecurityElement ToXml ()
		{
			return root;
		}

		static SecurityElement toElement (XmlElement x)
		{
			SecurityElement e = new SecurityElement (x.Name);
			foreach (XmlAttribute a in x.Attributes)
				e.AddAttribute (a.Name, SecurityElement.Escape (a.Value));
			// Text nodes are skipped, so no element gets Text, whereas Mono's parser sets an
			// element's Text from its character data.
			foreach (XmlNode n in x.ChildNodes) {
				if (n is XmlElement)
					e.AddChild (toElement ((XmlElement)n));
			}
			return e;
		}
	}
}
