/*
 * Bundles a project state with an inverter image string and the object number the state concerns.
 */
using RENMENO.SDesign.Data;

namespace GUI1Main
{
    public struct SDStateItems
    {
        public SDProjectState State;
        public string InverterImage;
        public SDObjectNo StateObject;

        /// <summary>
        /// When only the state is known, the image is an empty string and the object is
        /// SDObjectNo.Invalid.
        /// </summary>
        public SDStateItems(SDProjectState state)
        {
            State = state;
            InverterImage = string.Empty;
            StateObject = SDObjectNo.Invalid;
        }

        /// <summary>
        /// Stores all three arguments as given, with no checks.
        /// </summary>
        public SDStateItems(SDProjectState state, string Image, SDObjectNo objectNo)
        {
            State = state;
            InverterImage = Image;
            StateObject = objectNo;
        }
    }
}
