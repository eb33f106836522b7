using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

// The bundled language file: <Items><Item Language="English" say="0">...</Item>...</Items>
[XmlRoot("Items")]
public class ItemContainer
{
	[XmlElement("Item")]
	public List<Item> items = new List<Item>();

	// Reads Resources/<path> (a TextAsset) into the list of languages.
	public static ItemContainer Load(string path)
	{
		TextAsset xml = Resources.Load<TextAsset>(path);
		XmlSerializer serializer = new XmlSerializer(typeof(ItemContainer));
		StringReader reader = new StringReader(xml.text);
		ItemContainer cont = serializer.Deserialize(reader) as ItemContainer;
		reader.Close();
		return cont;
	}
}
