/*
 * Four ways an attribute can be created, numbered one to four.
 */
namespace GarraTro
{
    public enum EnumAttributeCreationTypeDotNet
    {
        Internally = 1,
        FromObject = 2,
        Explicitely = 3,
        FromExternal = 4
    }
}
