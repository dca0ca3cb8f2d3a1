/*
 * Flags, one per part of an entity's details, that SearchHandler.AnalyseResults creates and sets
 * from whether the matching table in the detail sets has rows.
 */
namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// Which parts of a directory entity's details can be shown, as SearchHandler.AnalyseResults
    /// found them.
    /// </summary>
    public class ResultItems
    {
        public readonly ResultItem ContactDetails = new ResultItem();
        public readonly ResultItem Biography = new ResultItem();
        /// <summary>
        /// Judges and Attorneys both come from the MainPersonnel table; the source decides which
        /// one can be true, and the other stays false.
        /// </summary>
        public readonly ResultItem Judges = new ResultItem();
        public readonly ResultItem Attorneys = new ResultItem();
        public readonly ResultItem LawFirm = new ResultItem();
        public readonly ResultItem Staff = new ResultItem();
        /// <summary>
        /// The three SeeAlso flags share one table, split by its Direction column (Up, Down or
        /// Other).
        /// </summary>
        public readonly ResultItem SeeAlsoUp = new ResultItem();
        public readonly ResultItem SeeAlsoDown = new ResultItem();
        public readonly ResultItem SeeAlsoOther = new ResultItem();
        public readonly ResultItem Jurisdiction = new ResultItem();
        public readonly ResultItem Rules = new ResultItem();
        public readonly ResultItem Fees = new ResultItem();
        public readonly ResultItem Topical = new ResultItem();
        public readonly ResultItem Schedule = new ResultItem();
        public readonly ResultItem Notes = new ResultItem();
    }

    public class ResultItem
    {
        /// <summary>
        /// False until set, so a part whose table has no rows stays hidden.
        /// </summary>
        public bool CanDisplay { get; set; }
    }
}
