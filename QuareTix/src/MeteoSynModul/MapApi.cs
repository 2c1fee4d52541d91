/*
 * Turns map commands into Script messages on a shared bus, which the view holding the map page
 * runs. Every method returns this so that calls chain, for example
 * RemoveAllMarker().SetMarkerFor(cities).CenterMap(). Send is where every script is built. While
 * blocked it queues scripts in order, and UnBlockUpdate sends them out in that order.
 * MapUpdateIsNotPossibleFor only sets a time that CheckIfMapUpdateIsPossible reports; sending does
 * not consult it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Sends each map command as a Script over the message bus; the view holding the map page runs it
    /// there. While blocked, commands are queued and sent on UnBlockUpdate.
    /// </summary>
    public class MapApi : IMapApi
    {
        private readonly Queue<Script> _queue = new Queue<Script>();
        private bool _blocked;
        /// <summary>
        /// MinValue lets updates count as possible from the start.
        /// </summary>
        private DateTime _notBefore = DateTime.MinValue;

        public bool CheckIfMapUpdateIsPossible()
        {
            return DateTime.Now >= _notBefore;
        }

        public IMapApi MapUpdateIsNotPossibleFor(int sec)
        {
            // A call with sec 5 makes CheckIfMapUpdateIsPossible return false for the next five
            // seconds; zero or a negative value allows updates at once.
            _notBefore = DateTime.Now.AddSeconds(sec);
            return this;
        }

        public IMapApi RemoveAllMarker()
        {
            return Send("RemoveAllMarker");
        }

        public IMapApi AddMarker()
        {
            return Send("AddMarker");
        }

        public IMapApi BlockUpdate()
        {
            _blocked = true;
            return this;
        }

        public IMapApi UnBlockUpdate()
        {
            // Clearing the flag first makes commands sent during the flush go straight to the bus.
            _blocked = false;
            while (_queue.Count > 0)
                MessageBus<Script>.Instance.SendMessage(this, _queue.Dequeue());
            return this;
        }

        public IMapApi AddSpecialMarker()
        {
            return Send("AddSpecialMarker");
        }

        public IMapApi CenterMap()
        {
            return Send("CenterMap");
        }

        public IMapApi SetCity(ILocation city)
        {
            // The location goes to the page as one JSON string argument.
            return Send("SetCity", JsonConvert.SerializeObject(city));
        }

        public IMapApi SetMarkerFor(IList<ILocation> cities)
        {
            return Send("SetMarkerFor", JsonConvert.SerializeObject(cities));
        }

        /// <summary>
        /// A country without bounding (null) leaves the map as it is.
        /// </summary>
        public IMapApi SetBounds(Bounding box)
        {
            if (box == null)
                return this;
            // The four edges are passed as separate arguments in the order west, south, east,
            // north.
            return Send("SetBounds", box.West, box.South, box.East, box.North);
        }

        public IMapApi SetTextInPopup(string text)
        {
            return Send("SetTextInPopup", text);
        }

        private IMapApi Send(string command, params object[] args)
        {
            var script = new Script(command, args);
            if (_blocked)
                _queue.Enqueue(script);
            else
                MessageBus<Script>.Instance.SendMessage(this, script);
            return this;
        }
    }
}
