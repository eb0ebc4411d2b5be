/*
 * Tracks the timing of two request/response exchanges on one line: the local side (SendRequest,
 * then RecvResponse) and the remote side (RecvRequest, then SendResponse). Each call records the
 * time of the last send or receive and moves a state through _SESSIONSTATE. A response later than
 * WaitTime gives TIMEOUT. ERROR is set when a request repeats after WaitTime or a response repeats
 * after KeepTime. Callers report each event as it happens, poll waitResponse, rmtResponded or the
 * busy flags, and use Close to return both sides to idle.
 */
using System;

namespace MotorPLDCon
{
    class Session
    {
        /// <summary>
        /// The line counts as busy for 5 ms after the last send or receive.
        /// </summary>
        private const int BUSYWAIT = 5;

        public enum _SESSIONSTATE
        {
            SESSION_IDLE = 0,
            SESSION_REQU,
            SESSION_RESP,
            SESSION_TIMEOUT,
            SESSION_ERROR,
        };

        /// <summary>
        /// Defaults in milliseconds: a response must arrive within 100 ms of its request, and
        /// repeated responses are tolerated for 500 ms.
        /// </summary>
        private int _wait = 100;
        private int _keep = 500;

        private int _rmtRequWait = 0;
        private int _locRequWait = 0;

        private DateTime _recvmark = DateTime.MinValue;  //接收的关联时间
        private DateTime _sendmark = DateTime.MinValue;  //发送的关联时间
        private DateTime _locmark = DateTime.MinValue;   //本端时间记号
        private DateTime _rmtmark = DateTime.MinValue;   //远端时间记号
        private _SESSIONSTATE _locSession;              //本端会话状态
        private _SESSIONSTATE _rmtSession;              //远端会话状态

        /// <summary>
        /// 本地请求响应时间
        /// </summary>
        public int locRequWait { get { return _locRequWait; } }

        /// <summary>
        /// 远程请求响应时间
        /// </summary>
        public int rmtRequWait { get { return _rmtRequWait; } }


        /// <summary>
        /// 接收状态下线路是否繁忙
        /// </summary>
        public bool RecvBusy { get { return (DateTime.Now - _recvmark).TotalMilliseconds < BUSYWAIT; } }

        /// <summary>
        /// 发送状态下线路是否繁忙
        /// </summary>
        public bool SendBusy { get { return (DateTime.Now - _sendmark).TotalMilliseconds < BUSYWAIT; } }


        /// <summary>
        /// 会话等待时间
        /// </summary>
        public int WaitTime { get { return _wait; } set { if (value > 10) _wait = value; } }

        /// <summary>
        /// 会话保持时间
        /// </summary>
        public int KeepTime { get { return _keep; } set { if (value > 0) _keep = value; } }

        /// <summary>
        /// 请求等待响应状态
        /// </summary>
        public bool waitResponse
        {
            get
            {
                // Reading this property has a side effect. With the default of 100 ms, a read 150
                // ms after SendRequest moves the local state to TIMEOUT and returns false.
                if (_locSession == _SESSIONSTATE.SESSION_REQU)
                {
                    if ((DateTime.Now - _locmark).TotalMilliseconds > _wait)
                        _locSession = _SESSIONSTATE.SESSION_TIMEOUT;
                }
                return (_locSession == _SESSIONSTATE.SESSION_REQU);
            }
        }

        /// <summary>
        /// 已经响应请求状态
        /// </summary>
        public bool rmtResponded { get { return (_locSession == _SESSIONSTATE.SESSION_RESP); } }

        /// <summary>
        /// 响应请求活动状态
        /// </summary>
        public bool rmtResponseActive
        {
            get
            {
                // True only while the local side is in RESP and something was received within the
                // last 5 ms.
                if (_locSession != _SESSIONSTATE.SESSION_RESP) return false;
                return RecvBusy;
            }
        }


        public void CloseLocal()
        {
            _locSession = _SESSIONSTATE.SESSION_IDLE;
        }

        public void CloseRemote()
        {
            _rmtSession = _SESSIONSTATE.SESSION_IDLE;
        }

        /// <summary>
        /// Resets both sides to IDLE. TIMEOUT and ERROR are also left by the next request without
        /// this call.
        /// </summary>
        public void Close()
        {
            CloseLocal();
            CloseRemote();
        }

        /// <summary>
        /// 接收请求状态
        /// </summary>
        public void RecvRequest()
        {
            _recvmark = DateTime.Now;
            // A new remote request records the gap since the previous one as rmtRequWait, 0 for
            // the first.
            if (_rmtSession != _SESSIONSTATE.SESSION_REQU)
            {
                //远端等待时间
                var ts = DateTime.Now - _rmtmark;
                // _rmtmark also moves at each accepted SendResponse, so after a response this
                // value is the time since that response rather than since the previous request.
                _rmtRequWait = _rmtmark == DateTime.MinValue ? 0 : (int)ts.TotalMilliseconds;

                _rmtmark = DateTime.Now;
                _rmtSession = _SESSIONSTATE.SESSION_REQU;
            }
            else if (_rmtSession == _SESSIONSTATE.SESSION_REQU)
            {
                // A repeated request while still in REQU leaves _rmtmark unchanged. Once more than
                // WaitTime has passed since the first request, the remote state becomes ERROR.
                if ((DateTime.Now - _rmtmark).TotalMilliseconds > _wait)
                    _rmtSession = _SESSIONSTATE.SESSION_ERROR;
            }
        }

        /// <summary>
        /// 发送响应状态
        /// </summary>
        public void SendResponse()
        {
            _sendmark = DateTime.Now;
            // A response sent within WaitTime of the request moves to RESP and restarts the clock,
            // while a later one gives TIMEOUT. In IDLE, TIMEOUT or ERROR, only the send time is
            // recorded.
            if (_rmtSession == _SESSIONSTATE.SESSION_REQU)
            {
                if ((DateTime.Now - _rmtmark).TotalMilliseconds > _wait)
                    _rmtSession = _SESSIONSTATE.SESSION_TIMEOUT;
                else
                {
                    _rmtmark = DateTime.Now;
                    _rmtSession = _SESSIONSTATE.SESSION_RESP;
                }
            }
            else if (_rmtSession == _SESSIONSTATE.SESSION_RESP)
            {
                // _rmtmark is not refreshed in RESP, so KeepTime counts from the response that
                // entered RESP, not from the latest one.
                if ((DateTime.Now - _rmtmark).TotalMilliseconds > _keep)
                    _rmtSession = _SESSIONSTATE.SESSION_ERROR;
            }
        }

        /// <summary>
        /// 发送请求状态
        /// </summary>
        public void SendRequest()
        {
            _sendmark = DateTime.Now;
            // A request from any state other than REQU starts a new exchange and its timer.
            // Repeating the request keeps the first start time.
            if (_locSession != _SESSIONSTATE.SESSION_REQU)
            {
                _locmark = DateTime.Now;
                _locSession = _SESSIONSTATE.SESSION_REQU;
            }
            else if (_locSession == _SESSIONSTATE.SESSION_REQU)
            {
                if ((DateTime.Now - _locmark).TotalMilliseconds > _wait)
                    _locSession = _SESSIONSTATE.SESSION_ERROR;
            }
        }

        /// <summary>
        /// 接收等待状态
        /// </summary>
        public void RecvResponse()
        {
            _recvmark = DateTime.Now;
            if (_locSession == _SESSIONSTATE.SESSION_REQU)
            {
                var ts = DateTime.Now - _locmark;
                // The wait is recorded even when it is too late. With the default of 100 ms, 40 ms
                // gives RESP and 120 ms gives TIMEOUT, and locRequWait holds 40 or 120
                // respectively.
                _locRequWait = (int)ts.TotalMilliseconds;

                if (_locRequWait > _wait)
                    _locSession = _SESSIONSTATE.SESSION_TIMEOUT;
                else
                {
                    _locmark = DateTime.Now;
                    _locSession = _SESSIONSTATE.SESSION_RESP;
                }
            }
            else if (_locSession == _SESSIONSTATE.SESSION_RESP)
            {
                // In RESP, a later receive sets ERROR once KeepTime has passed since the response
                // that entered RESP.
                if ((DateTime.Now - _locmark).TotalMilliseconds > _keep)
                    _locSession = _SESSIONSTATE.SESSION_ERROR;
            }
        }

    }
}
