namespace RENMENO.SDesign.Data
{
    /// <summary>
    /// delegate for the availability of SD-Objects
    /// </summary>
    public delegate void SDObjectAvailable(SDObjectNo no, bool valid);
}
