namespace torneTec.TAMAutomation {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary xml:lang="en">
    /// <para>Defines the different kinds of collections in torneTec RCP files. Collections are used to 
    /// group multiple values which are not parameters themselves.</para>
    /// </summary>
    /// <remarks>
    /// See also <see cref="IADTupleValue" />.
    /// </remarks>
    /// <related topic="Specific Data Types"/>
    [
    Guid("A96F9FCD-3421-4A86-A55E-857D94B7AC37")
    ]
    public enum CollectionType {
            
            /// <summary xml:lang="en">Corresponds to the <b>Tuple</b> collection type (element, slot, or 
            /// record) in torneTec RCP files.</summary>
            adMainLibraryTupleValue = 0,
            
            /// <summary xml:lang="en">Corresponds to the <b>List</b> collection type (array element) in torneTec 
            /// RCP files.</summary>
            adMainLibraryListValue = 1,
            
            /// <summary xml:lang="en">Reserved for future use.</summary>
            adMainLibraryDictionaryValue = 2,
    }

    /// <summary xml:lang="en">
    /// <para>Specifies the text alignment of table column or row header items. </para></summary>
    /// <related topic="Specific Data Types"/>
    [
    Guid("00BA6B9B-91E5-4711-B275-0195674500CA")
    ]
    public enum Alignment {
            
            /// <summary xml:lang="en">The text is aligned to the left.</summary>
            adLeft = 0,
            
            /// <summary xml:lang="en">The text is centered.</summary>
            adCenter = 1,
            
            /// <summary xml:lang="en">The text is aligned to the right.</summary>
            adRight = 2,
    }
}
