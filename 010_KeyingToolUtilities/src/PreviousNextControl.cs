/*
 * A workflow navigation control that publishes next, previous, save and workflow requests as
 * events for its host; derived controls call the protected Raise methods to fire them. Only
 * derived classes set the step numbers: assigning PreviousStep or NextStep stores the value and
 * raises the matching changed event carrying it, while MyStep and UseVerticalOrientation are plain
 * stored values with no event. Each raise copies the delegate to a local first and skips the call
 * when nobody has subscribed.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    public class PreviousNextControl : WaitEnabledControl
    {
        public event EventHandler<EventArgs> GotoNextStep;
        public event EventHandler<EventArgs> GotoPreviousStep;
        public event EventHandler<EventArgs> WantsSave;
        public event EventHandler<EventArgs> WorkflowRequest;

        private int m_nextStep;
        private int m_prevStep;
        private int m_myStep;
        private bool m_bUseVerticalOrientation;
        /// <summary>
        /// Settings object supplied by the host; this class only stores and returns it.
        /// </summary>
        private ApplicationSettingsBase m_appSettings;
        public ApplicationSettingsBase AppSettings
        {
            get { return m_appSettings; }
            set { m_appSettings = value; }
        }

        protected int PreviousStep
        {
            get { return m_prevStep; }
            // The event fires on every assignment, even when the value is unchanged.
            set { m_prevStep = value; RaisePreviousStepChanged(); }
        }

        protected int NextStep
        {
            get { return m_nextStep; }
            set { m_nextStep = value; RaiseNextStepChanged(); }
        }

        public int MyStep
        {
            get { return m_myStep; }
            set { m_myStep = value; }
        }

        public bool UseVerticalOrientation
        {
            get { return m_bUseVerticalOrientation; }
            set { m_bUseVerticalOrientation = value; }
        }

        #region Protected Methods

        protected void RaiseWorkflowRequest()
        {
            EventHandler<EventArgs> handler = WorkflowRequest;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        protected void RaiseGotoNextStep()
        {
            EventHandler<EventArgs> handler = GotoNextStep;
            if (handler != null)
                handler(this, new EventArgs());
        }

        protected void RaiseGotoPreviousStep()
        {
            EventHandler<EventArgs> handler = GotoPreviousStep;
            if (handler != null)
                handler(this, new EventArgs());
        }

        protected void RaiseWantsSave()
        {
            EventHandler<EventArgs> handler = WantsSave;
            if (handler != null)
                handler(this, new EventArgs());
        }

        protected void RaiseNextStepChanged()
        {
            EventHandler<StepEventArgs> handler = NextStepChanged;
            if (handler != null)
                handler(this, new StepEventArgs(m_nextStep));
        }

        protected void RaisePreviousStepChanged()
        {
            EventHandler<StepEventArgs> handler = PreviousStepChanged;
            if (handler != null)
                handler(this, new StepEventArgs(m_prevStep));
        }

        #endregion


        public event EventHandler<StepEventArgs> NextStepChanged;

        public event EventHandler<StepEventArgs> PreviousStepChanged;

        /// <summary>
        /// Step is fixed at construction; the parameterless form leaves it 0.
        /// </summary>
        public class StepEventArgs : EventArgs
        {
            private int m_step;

            public StepEventArgs()
            {

            }
            public StepEventArgs(int step)
            {
                m_step = step;
            }

            public int Step
            {
                get { return m_step; }
            }

        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PreviousNextControl
            // 
            this.Name = "PreviousNextControl";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
