using SWExternalControl;
using SWExternalControl.Base;
using SWExternalControl.Tools;

namespace FileTasks
{
    class FileTaskQueue : TimedTaskQueue
    {
        private static bool deleteSourceFile;
        public static bool DeleteSourceFile
        {
            get { return deleteSourceFile; }
            set
            {
                deleteSourceFile = value;
            }
        }

        private AnimationPlayback2.AnimationPlayer player;
        private int width;
        private int height;
        private string folder;
        /// <summary>
        /// The folder, width and height arguments are not stored, and the base queue is created
        /// with 0.
        /// </summary>
        public FileTaskQueue(string folder, int width, int height)
            : base(0)
        {}

        protected override void DoTask(TaskObject task) 
        {}

        public override void Dispose()
        {}

        protected override void CancelTask(TaskObject task) 
        {}
    }
}
