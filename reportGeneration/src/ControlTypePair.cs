namespace reportGeneration
{
    /// <summary>
    /// Used to identify distance of controls in relation to each other or to controls in relation 
    /// to the PageHeader or to controls in relation to the PageFooter
    /// </summary>
    public class ControlTypePair
    {
        /// <summary>
        /// Kind of the control whose spacing is described; together with before it identifies one
        /// entry in a distance list.
        /// </summary>
        public ReportControlType current;
        public ReportControlType before;
        public float dist;

        public ControlTypePair() { }
        /// <summary>
        /// Copy constructor; all three fields are value copies, so the copy can be changed without
        /// touching the original.
        /// </summary>
        public ControlTypePair(ControlTypePair orig)
        {
            current = orig.current;
            before = orig.before;
            dist = orig.dist;
        }
        public void Update(ControlTypePair orig)
        {
            current = orig.current;
            before = orig.before;
            dist = orig.dist;
        }

        public ControlTypePair(ReportControlType current, ReportControlType before, float dist)
        {
            this.current = current;
            this.before = before;
            this.dist = dist;
        }
    }
}
