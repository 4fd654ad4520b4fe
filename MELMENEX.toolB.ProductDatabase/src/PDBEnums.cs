/*
 * Application types of toolB, as held by GenericApplication.Type.
 */
namespace MELMENEX.toolB.PDBEnums
{
    public enum AppType
    {
        TextDisplay
    }
}
