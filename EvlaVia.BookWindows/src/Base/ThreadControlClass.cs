using System;

using System.Threading;
using System.ComponentModel;

namespace EvlaVia.BookWindows.Base
{
    /// <summary>
    /// 保存執行緒的類別
    /// </summary>
    public class ThreadControlClass : IDisposable
    {
        /// <summary>
        /// 取消要求旗標
        /// </summary>
        public static bool ShouldStop = false;    
        
        /// <summary>
        /// 啟動事件
        /// </summary>
        public event EventHandler ThreadStarted = delegate { };

        /// <summary>
        /// 執行緒結束事件
        /// </summary>
        public event EventHandler<ThreadResultArgs> ThreadFinished = delegate { };

        /// <summary>
        /// 執行緒取消事件
        /// </summary>
        public event EventHandler<ThreadResultArgs> ThreadCancelled = delegate { };

        /// <summary>
        /// 執行緒進度事件
        /// </summary>
        public event EventHandler<ThreadProgressArgs> ThreadProgress = delegate { };
        
        /// <summary>
        /// 背景程式
        /// </summary>
        private Thread _MainThread = null;
        public ThreadControlClass()
        {
        }

        /// <summary>
        /// 獲取該背景程式
        /// </summary>
        [Browsable(false)]
        public Thread Thread
        {
            get { return _MainThread; }
        }

        /// <summary>
        /// 檢查背景程式是否工作
        /// </summary>
        [Browsable(false)]
        public bool IsThreadActive
        {
            // False once the thread has ended, or after Stop, which clears the reference.
            get { return _MainThread != null && _MainThread.IsAlive; }
        }

        /// <summary>
        /// 開始執行
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="pData"></param>
        public void Start(Delegate pAction, params object[] pData)
        {
            //將之前的背景程式停止
            Stop();

            //新增並且啟動執行緒.
            ThreadEvent vData = new ThreadEvent(pAction, pData);
            // Stop runs first, so each instance owns at most one worker; starting again aborts the
            // earlier run.
            _MainThread = new Thread(new ParameterizedThreadStart(OnMainThread));
            _MainThread.Name = "ThreadControlClass";
            _MainThread.Start(vData);
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            //將之前的背景程式停止
            if (_MainThread != null)
            {
                // Abort is not followed by a join, so the old thread may still be unwinding when
                // the new one starts.
                if (_MainThread.IsAlive) _MainThread.Abort();
            }
            _MainThread = null;
        }

        /// <summary>
        /// 啟動執行緒，這裡是真正執行的地方
        /// </summary>
        /// <param name="pData"></param>
        private void OnMainThread(object pData)
        {
            // ShouldStop is static and shared by every instance. It is read only here, before
            // ThreadStarted, so setting it cannot interrupt an action already running.
            if (ShouldStop) return;

            if (pData == null) return;
            ThreadEvent vThreadEvent = pData as ThreadEvent;
            if (vThreadEvent != null)
            {
                // Both events fire on the worker thread, so UI handlers must marshal back to the
                // UI thread. The empty default delegates let the events be raised without a null
                // check. If the action throws, ThreadFinished is raised with a null result.
                ThreadStarted(this, new EventArgs());
                
                //完成指定的工作
                object vResult = null;
                try
                {
                    vResult = vThreadEvent.ThreadAction.DynamicInvoke(vThreadEvent.Data);
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception)
                {
                    vResult = null;
                }

                //執行緒結束
                ThreadFinished(this, new ThreadResultArgs(false, vResult));
            }
        }

        /// <summary>
        /// 釋放
        /// </summary>
        public void Dispose()
        {
            Stop();
        }
        
        /// <summary>
        /// 執行緒事件
        /// </summary>
        private class ThreadEvent
        {
            public Delegate ThreadAction = null;
            public object[] Data = null;
            
            /// <summary>
            /// pData becomes the action's argument array, so its count and types must match the
            /// delegate's parameters.
            /// </summary>
            public ThreadEvent(Delegate pThreadAction, params object[] pData)
            {
                ThreadAction = pThreadAction;
                Data = pData;
            }
        }

        /// <summary>
        /// 執行緒完成結果傳遞類別
        /// </summary>
        public class ThreadResultArgs : EventArgs
        {
            /// <summary>
            /// 是否為使用者取消結束
            /// </summary>
            public bool UserCancelled = false;
            
            /// <summary>
            /// 執行緒結果
            /// </summary>
            public object Result = null;
            
            /// <summary>
            /// OnMainThread always passes false here.
            /// </summary>
            public ThreadResultArgs(bool pUserCancelled, object pResult)
            {
                UserCancelled = pUserCancelled;
                Result = pResult;
            }
        }

        /// <summary>
        /// 執行緒進度事件
        /// </summary>
        public class ThreadProgressArgs : EventArgs
        {
            /// <summary>
            /// 進度訊息 
            /// </summary>
            public string Message = "";

            /// <summary>
            /// 進度全部項目
            /// </summary>
            public int Total = 0;
            
            /// <summary>
            /// 進度現在項目
            /// </summary>
            public int Current = 0;
            
            public ThreadProgressArgs(string pMessage, int pTotal, int pCurrent)
            {
                Message = pMessage;
                Total = pTotal;
                Current = pCurrent;
            }
        }
    }
}
