/*
 * Declares one OCR option, valued one; the enum's default of zero names none.
 */
namespace CDIntfEx
{
    public enum acOCROptions
    {
        acOCROptionVisibleText = 1,
    }
}
