using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Helpers
{
    /// <summary>
    /// The wizard's steps in the order they are shown, the steps left out, the current step, the
    /// panel of each step and the header of the current step.
    /// </summary>
    public class WizardHelper
    {
        // The steps one part of the form names as WizardSteps.<step>, where WizardSteps is both
        // the form's field of this type and an alias of this type: a constant is reached through
        // the type, CurrentStep and the methods through the field.
        public const OutlookSyncWizardSteps WorkingWithOutlook = OutlookSyncWizardSteps.WorkingWithOutlook;
        public const OutlookSyncWizardSteps ProfileSelection = OutlookSyncWizardSteps.ProfileSelection;
        public const OutlookSyncWizardSteps AnalysingOutlook = OutlookSyncWizardSteps.AnalysingOutlook;
        public const OutlookSyncWizardSteps AnalysedResults = OutlookSyncWizardSteps.AnalysedResults;
        public const OutlookSyncWizardSteps SyncOptions = OutlookSyncWizardSteps.SyncOptions;
        public const OutlookSyncWizardSteps ImportExportOptions = OutlookSyncWizardSteps.ImportExportOptions;
        public const OutlookSyncWizardSteps SyncSchedule = OutlookSyncWizardSteps.SyncSchedule;
        public const OutlookSyncWizardSteps Finish = OutlookSyncWizardSteps.Finish;
        public const OutlookSyncWizardSteps Processing = OutlookSyncWizardSteps.Processing;

        private readonly List<OutlookSyncWizardSteps> steps = new List<OutlookSyncWizardSteps>();
        private readonly List<OutlookSyncWizardSteps> excluded = new List<OutlookSyncWizardSteps>();
        private readonly Dictionary<OutlookSyncWizardSteps, Panel> screens = new Dictionary<OutlookSyncWizardSteps, Panel>();

        public WizardHelper()
        {
            foreach (OutlookSyncWizardSteps step in Enum.GetValues(typeof(OutlookSyncWizardSteps)))
            {
                if (step != OutlookSyncWizardSteps.None)
                    steps.Add(step);
            }
        }

        public Dictionary<OutlookSyncWizardSteps, Panel> Screens
        {
            get { return screens; }
        }

        public OutlookSyncWizardSteps CurrentStep { get; set; }

        /// <summary>
        /// The header and description of the current step, found by the step's name among the
        /// constants of StepHeaders and StepHeaderDescriptions; empty for a step with none.
        /// </summary>
        public StepHeaderText StepHeader
        {
            get
            {
                return new StepHeaderText(ConstantOf(typeof(StepHeaders)), ConstantOf(typeof(StepHeaderDescriptions)));
            }
        }

        public void Exclude(OutlookSyncWizardSteps step)
        {
            if (!excluded.Contains(step))
                excluded.Add(step);
        }

        public void Include(OutlookSyncWizardSteps step)
        {
            excluded.Remove(step);
        }

        /// <summary>
        /// Moves to the next step that is not left out; stays on the last one.
        /// </summary>
        public OutlookSyncWizardSteps Increment()
        {
            return Move(1);
        }

        /// <summary>
        /// Moves to the previous step that is not left out; stays on the first one.
        /// </summary>
        public OutlookSyncWizardSteps Decrement()
        {
            return Move(-1);
        }

        private OutlookSyncWizardSteps Move(int direction)
        {
            for (int i = steps.IndexOf(CurrentStep) + direction; i >= 0 && i < steps.Count; i += direction)
            {
                if (!excluded.Contains(steps[i]))
                {
                    CurrentStep = steps[i];
                    break;
                }
            }
            return CurrentStep;
        }

        private string ConstantOf(Type holder)
        {
            FieldInfo field = holder.GetField(CurrentStep.ToString(), BindingFlags.Public | BindingFlags.Static);
            return field == null ? string.Empty : (string)field.GetValue(null);
        }

        public class StepHeaderText
        {
            public StepHeaderText(string header, string description)
            {
                Header = header;
                Description = description;
            }

            public string Header { get; private set; }

            public string Description { get; private set; }
        }
    }
}
