/*
 * Makes a shallow clone of the info, then assigns it a copy of Werte so that the setter rebuilds
 * the clone's own value wrappers.
 */
namespace QuareTix.GeoTSol
{
    partial class HeizungInfo : IModelCopyable <HeizungInfo>
    {
        public HeizungInfo Copy()
        {
            var c = (HeizungInfo)MemberwiseClone();
            c.Werte = Werte.Copy();
            return c;
        }
    }
}
