using System.IO;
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
        /// The queue keeps the folder and size that its player plays into; the base queue is
        /// created with 0.
        /// </summary>
        public FileTaskQueue(string folder, int width, int height)
            : base(0)
        {
            this.folder = folder;
            this.width = width;
            this.height = height;
            this.player = new AnimationPlayback2.AnimationPlayer();
        }

        /// <summary>
        /// Plays the task's file into the folder at the queue's size, then deletes the source file
        /// when DeleteSourceFile is set.
        /// </summary>
        protected override void DoTask(TaskObject task) 
        {
            this.player.Play(task.FileName, this.folder, this.width, this.height);
            if (DeleteSourceFile)
                File.Delete(task.FileName);
        }

        public override void Dispose()
        {
            this.player.Dispose();
        }

        protected override void CancelTask(TaskObject task) 
        {
            this.player.Stop();
        }
    }
}
