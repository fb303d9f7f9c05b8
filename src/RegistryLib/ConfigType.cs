namespace RegistryLib
{
	/// <summary>
	/// Where Value reads and writes: the registry or the XML file beside the executable.
	/// </summary>
	public enum ConfigType { Registry, XmlFile };
}
