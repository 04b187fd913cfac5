/*
 * Holds the single shared list of VPU properties that SimulationSystem exposes as Vpus. SetVpus
 * replaces the whole content with Vpu wrappers built from the given properties, and the indexers
 * and the enumerator read that list. Lookups that miss return null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// A collection class of Vpus.
    /// </summary>
    internal class VpuCollection : IVpuCollection, System.Collections.IEnumerable
    {
        #region Private members

        private IList<IVpuProperties> vpuPropertiesList = new List<IVpuProperties>();

        #endregion

        #region Constructor

        private VpuCollection()
        {
        }

        #endregion


        #region Singleton pattern

        /// <summary>
        /// The singleton instance of the object.
        /// </summary>
        private static VpuCollection instance = new VpuCollection();

        #endregion


        #region Public static properties

        /// <summary>
        /// The singleton instance (read-only).
        /// </summary>
        public static VpuCollection Instance
        {
            get { return instance; }
        }

        #endregion

        #region Public properties

        /// <inheritdoc/>
        public int Count
        {
            get { return vpuPropertiesList.Count(); }
        }
        #endregion

        #region Indexers

        /// <inheritdoc/>
        public IVpuProperties this[int index]
        {
            // An index outside 0 to Count-1 returns null instead of throwing.
            get { return vpuPropertiesList.ElementAtOrDefault(index); }
        }

        /// <inheritdoc/>
        public IVpuProperties this[Guid guid]
        {
            // Returns the first match when ids repeat and null when none matches, and
            // SimulationSystem.GetVpu turns that null into an exception.
            get { return vpuPropertiesList.FirstOrDefault(vpuProperties => vpuProperties.Id == guid); }
        }

        #endregion

        #region Public methods
        /// <inheritdoc/>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the live list, so a SetVpus call during enumeration makes the next
            // MoveNext throw.
            return vpuPropertiesList.GetEnumerator();
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Internal method to set a list of vpuProperties.
        /// </summary>
        /// <param name="vpuPropertiesList">The list of vpuProperties.</param>
        internal void SetVpus(IList<IVpuProperties> vpuPropertiesList)
        {
            // The list is cleared in place before copying, so a null argument then throws in the
            // loop and leaves the collection empty.
            this.vpuPropertiesList.Clear();

            foreach (var vpuProperties in vpuPropertiesList)
            {
                this.vpuPropertiesList.Add(new Vpu(vpuProperties));
            }
        }

        #endregion
    }
}
