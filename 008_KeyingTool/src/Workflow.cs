using System.Collections.Generic;
using KeyingToolUtilities;

namespace KeyingTool
{
    /// <summary>
    /// The ordered steps (views) of the main window. Each step goes on to the one after it unless
    /// SetNextStep/SetPreviousStep links it elsewhere; the step left last is PreviousStep.
    /// </summary>
    public class Workflow
    {
        private readonly List<PreviousNextControl> m_steps = new List<PreviousNextControl>();
        private readonly Dictionary<PreviousNextControl, PreviousNextControl> m_next = new Dictionary<PreviousNextControl, PreviousNextControl>();
        private readonly Dictionary<PreviousNextControl, PreviousNextControl> m_previous = new Dictionary<PreviousNextControl, PreviousNextControl>();
        private PreviousNextControl m_current;

        public PreviousNextControl PreviousStep { get; private set; }

        public PreviousNextControl CurrentStep
        {
            get { return m_current; }
            set
            {
                PreviousStep = m_current;
                m_current = value;
            }
        }

        public IEnumerable<PreviousNextControl> AllSteps
        {
            get { return m_steps.ToArray(); }
        }

        /// <summary>
        /// Adds the step after another (first when that is null); a step already there stays where
        /// it is. The first step added becomes the current one.
        /// </summary>
        public void AddStepAfter(PreviousNextControl step, PreviousNextControl after)
        {
            if (m_steps.Contains(step))
                return;
            m_steps.Insert(after == null ? 0 : m_steps.IndexOf(after) + 1, step);
            if (m_current == null)
                m_current = step;
        }

        public void RemoveStep(PreviousNextControl step)
        {
            m_steps.Remove(step);
            m_next.Remove(step);
            m_previous.Remove(step);
            if (m_current == step)
                CurrentStep = m_steps.Count > 0 ? m_steps[0] : null;
        }

        public bool ContainsStep(PreviousNextControl step)
        {
            return m_steps.Contains(step);
        }

        public void SetNextStep(PreviousNextControl step, PreviousNextControl next)
        {
            m_next[step] = next;
        }

        public void SetPreviousStep(PreviousNextControl step, PreviousNextControl previous)
        {
            m_previous[step] = previous;
        }

        public void DoNextStep()
        {
            CurrentStep = Neighbour(m_next, 1);
        }

        public void DoPreviousStep()
        {
            CurrentStep = Neighbour(m_previous, -1);
        }

        private PreviousNextControl Neighbour(Dictionary<PreviousNextControl, PreviousNextControl> links, int direction)
        {
            PreviousNextControl step;
            if (m_current != null && links.TryGetValue(m_current, out step) && m_steps.Contains(step))
                return step;
            int index = m_steps.IndexOf(m_current) + direction;
            return index >= 0 && index < m_steps.Count ? m_steps[index] : m_current;
        }
    }
}
