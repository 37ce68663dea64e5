using System;
using System.Globalization;
using System.Windows.Forms;

namespace AlvoVik
{
    /// <summary>
    /// Moves one axis while an arrow is held: every tick, once the send queue is empty, the axis
    /// destination is set a step beyond its current position, so the motor keeps running; the
    /// release stops the motors. Up/down drive axis B (field 49 position, GoAngleB), left/right
    /// axis A (field 45, GoAngleA); up and right step +, down and left step -.
    /// </summary>
    public class ManualMove
    {
        public enum MOVE_DIR { MOVE_UP, MOVE_DOWN, MOVE_LEFT, MOVE_RIGHT }

        private const float STEP = 5f;      // degrees ahead of the current position
        private SatMonitor _mon;
        private SatMonitor.Device _dev;    // null while no move is active
        private MOVE_DIR _dir;
        private float _sent;               // last destination sent, not repeated while the position stands
        private Timer _tmr = new Timer();

        public ManualMove(SatMonitor monitor)
        {
            _mon = monitor;
            _tmr.Interval = 300;
            _tmr.Tick += Tmr_Tick;
        }

        public void ActivateMove(SatMonitor.Device dev, MOVE_DIR dir)
        {
            _dev = dev;
            _dir = dir;
            _sent = float.NaN;
            Tmr_Tick(null, EventArgs.Empty);    // first step at once
            _tmr.Start();
        }

        /// <summary>Stops the motors when a move was active; does nothing otherwise.</summary>
        public void DeactivateMove()
        {
            _tmr.Stop();
            SatMonitor.Device dev = _dev;
            _dev = null;
            if (dev != null && _mon.Opened)
                dev.StopMotors();
        }

        // Nothing is sent while earlier commands are queued, the position is unknown or has not
        // changed since the last destination was sent.
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (_dev == null || !_mon.Opened || _mon.CommandsPending != 0) return;
            bool axisB = _dir == MOVE_DIR.MOVE_UP || _dir == MOVE_DIR.MOVE_DOWN;
            Param_Field pf = _dev.GetParamByID(axisB ? 49 : 45);
            float pos;
            if (pf == null || !float.TryParse(pf.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out pos)) return;
            float target = (_dir == MOVE_DIR.MOVE_UP || _dir == MOVE_DIR.MOVE_RIGHT) ? pos + STEP : pos - STEP;
            if (target == _sent) return;
            _sent = target;
            if (axisB)
                _dev.GoAngleB(target);
            else
                _dev.GoAngleA(target);
        }
    }
}
