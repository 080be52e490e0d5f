/*
 * Lists how an element is used: optional, required, or optional with a default value.
 */
namespace XmlLib
{
	public enum XmlElementUsage
	{
		xuOptional,
		xuRequired,
        xuOptionalWithDefaultValue
		};	
}
