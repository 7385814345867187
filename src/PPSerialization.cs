using System;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Keeps an object in PlayerPrefs as a string: the name of its type, a line break, then the object
/// written by XmlSerializer. load gives back an object of the same type (a uint[] comes back as a
/// uint[], a short as a boxed short), or null when the key is missing or its text cannot be read.
/// Writing to disk is left to PlayerPrefs.Save, as for the other keys.
/// </summary>
public class PPSerialization
{
	public static void save(string key, object valor)
	{
		if (valor == null)
		{
			PlayerPrefs.DeleteKey(key);
			return;
		}

		Type tipo = valor.GetType();
		XmlSerializer serializador = new XmlSerializer(tipo);
		StringWriter texto = new StringWriter();
		serializador.Serialize(texto, valor);
		PlayerPrefs.SetString(key, tipo.FullName + "\n" + texto.ToString());
	}

	public static object load(string key)
	{
		if (!PlayerPrefs.HasKey(key))
		{
			return null;
		}

		string guardado = PlayerPrefs.GetString(key);
		int quebra = guardado.IndexOf('\n');
		if (quebra <= 0)
		{
			return null;
		}

		Type tipo = procuraTipo(guardado.Substring(0, quebra));
		if (tipo == null)
		{
			return null;
		}

		try
		{
			XmlSerializer serializador = new XmlSerializer(tipo);
			return serializador.Deserialize(new StringReader(guardado.Substring(quebra + 1)));
		}
		catch (InvalidOperationException)
		{
			return null;
		}
	}

	/// <summary>
	/// Finds a type by its full name in the core library or in any loaded assembly.
	/// </summary>
	private static Type procuraTipo(string nome)
	{
		Type tipo = Type.GetType(nome);
		if (tipo != null)
		{
			return tipo;
		}
		foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
		{
			tipo = assembly.GetType(nome);
			if (tipo != null)
			{
				return tipo;
			}
		}
		return null;
	}
}
