namespace dalreRex
{
    /// <summary>
    /// The windows the program shares between its parts: one UIElements for the process, whose
    /// task-progress window is made when first asked for (again, if it was closed).
    /// </summary>
    public class UIElements
    {
        private static UIElements instance;
        private frmTaskProgress taskProgress;

        public static UIElements Instance
        {
            get
            {
                if (instance == null)
                    instance = new UIElements();
                return instance;
            }
        }

        public frmTaskProgress uiTaskProgress
        {
            get
            {
                if (taskProgress == null || taskProgress.IsDisposed)
                    taskProgress = new frmTaskProgress();
                return taskProgress;
            }
        }
    }
}
