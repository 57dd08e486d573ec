namespace Cyritra.acControls
{
    /// <summary>
    /// How acTrackBar spreads its values along the track.
    /// </summary>
    public enum ScaleType
    {
        /// <summary>
        /// Equal steps of value take equal lengths of track.
        /// </summary>
        Linear,
        /// <summary>
        /// Equal ratios of value take equal lengths of track, so the low values get more room.
        /// </summary>
        LogScale
    }
}
