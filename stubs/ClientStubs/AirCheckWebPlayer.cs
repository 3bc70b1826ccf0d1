// Stand-in for WEBPLAYERLib.AirCheckWebPlayer, the field recorder's web player (a COM control
// that can't be had here). It plays no sound or picture: it keeps the play point of the region
// set by SetPlaySource, moving it on with the clock while not paused and never past the region end.
using System;

namespace WEBPLAYERLib
{
    public class AirCheckWebPlayer
    {
        private DateTime _regionStart;
        private DateTime _regionEnd;
        private DateTime _when;
        private DateTime _resumedAt;
        private bool _paused = true;

        public bool UseVideoStoryboard { get; set; }

        public void SetPlaySource(string fieldRecorderAddress, int stationID, DateTime regionStart, int regionDurationSeconds, string options)
        {
            _regionStart = regionStart;
            _regionEnd = regionStart.AddSeconds(regionDurationSeconds);
            _when = regionStart;
            _resumedAt = DateTime.Now;
        }

        public bool Paused
        {
            get { return _paused; }
            set
            {
                if (value && !_paused)
                {
                    _when = When;
                }
                else if (!value && _paused)
                {
                    _resumedAt = DateTime.Now;
                }
                _paused = value;
            }
        }

        public DateTime When
        {
            get
            {
                if (_paused)
                {
                    return _when;
                }
                DateTime now = _when + (DateTime.Now - _resumedAt);
                return now > _regionEnd ? _regionEnd : now;
            }
            set
            {
                _when = value < _regionStart ? _regionStart : (value > _regionEnd ? _regionEnd : value);
                _resumedAt = DateTime.Now;
            }
        }
    }
}
