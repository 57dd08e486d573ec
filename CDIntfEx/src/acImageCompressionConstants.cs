/*
 * Lists image compression choices as fixed integer values, with zero as the default.
 */
namespace CDIntfEx
{
    public enum acImageCompressionConstants
    {
        acImageCompressionDefault		= 0,
        acImageCompression256Colors		= 1,
        /// <summary>
        /// The JPEG levels skip numbers, so these values are not contiguous indexes.
        /// </summary>
        acImageCompressionJPegLow		= 2,
        acImageCompressionJPegMedium    = 7,
        acImageCompressionJPegHigh		= 9,
        acImageCompressionCCITTFax       = 10,
        acImageCompressionPNG           = 11,
        acImageCompressionJPG2000       = 12,
        acImageCompressionJBIG2         = 13,
        acImageCompressionJBIG2Huffman  = 14,
    }
}
