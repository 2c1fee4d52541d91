/*
 * Exposes embedded images as typed static properties. Each getter asks the class's ResourceManager
 * for the entry whose key string matches the property, searching with resourceCulture, and casts
 * the returned object to Bitmap. A key that is not found yields null. An entry that is not a
 * Bitmap makes the cast throw InvalidCastException.
 */
namespace QuareTix.GeoTSol.Properties;

internal partial class Resources {

    /// <summary>
    /// Reads the entry keyed "sw_ews_wpa_01_ro". Nothing is cached in this class, so every read of
    /// the property performs a new ResourceManager lookup.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_01_ro {
        // NoInlining stops the JIT from inlining this getter, so each access stays a real call
        // into this method.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // resourceCulture selects the culture whose resource set is searched first. The
            // ResourceManager falls back toward the neutral resources when that culture has no
            // entry with this key.
            object obj = ResourceManager.GetObject("sw_ews_wpa_01_ro", resourceCulture);
            // The cast only checks the object's type and converts no pixel data. A null obj passes
            // through unchanged, so callers must handle null for a missing entry.
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// The key string is independent of the property name. Renaming one without the other still
    /// compiles, but then reads a different entry or null.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_02 {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_02", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Key lookup is case-sensitive unless the ResourceManager's IgnoreCase flag is set, so
    /// "sw_ews_wpa_02_ch" must match the stored name exactly.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_02_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_02_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// The property has only a getter, so the image cannot be replaced through this class; a
    /// different picture needs a change to the resource entry itself.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_02_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_02_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// The global:: prefix makes System resolve to the root namespace even if a nested namespace or
    /// type named System is in scope.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_03 {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_03", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Static and internal: any code in this assembly can read it without creating a Resources
    /// instance, and other assemblies cannot see it.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_03_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_03_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Like its siblings, this getter fails independently. A missing "sw_ews_wpa_03_ro" entry makes
    /// only this property return null.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_03_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_03_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Reads the entry keyed "sw_ews_wpa_04"; the lookup and cast behave as in the getters above.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_04 {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_04", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap sw_ews_wpa_04_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_04_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Each of these getters can be called in any order and at any time, since none depends on
    /// state set by another property.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_04_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_04_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Reads the entry keyed "sw_ews_wpa_05"; the _ch and _ro keys below are separate entries, each
    /// looked up on its own.
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_05 {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_05", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap sw_ews_wpa_05_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_05_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Last of the sw_ews_wpa properties; its key is "sw_ews_wpa_05_ro".
    /// </summary>
    internal static global::System.Drawing.Bitmap sw_ews_wpa_05_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("sw_ews_wpa_05_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// First of four entries sharing this base name: plain, _ch, _dis and _ro. Each is its own key,
    /// so one missing variant returns null without affecting the other three.
    /// </summary>
    internal static global::System.Drawing.Bitmap trinkwarmwasser {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("trinkwarmwasser", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap trinkwarmwasser_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("trinkwarmwasser_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Reads "trinkwarmwasser_dis"; the cast throws if the stored object under this key is not a
    /// Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap trinkwarmwasser_dis {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("trinkwarmwasser_dis", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap trinkwarmwasser_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("trinkwarmwasser_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// A single entry with no suffixed variants in this class; its key is "unternehmen".
    /// </summary>
    internal static global::System.Drawing.Bitmap unternehmen {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("unternehmen", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// A single entry keyed "vcard"; it is read exactly like the image entries around it and also
    /// returns null if absent.
    /// </summary>
    internal static global::System.Drawing.Bitmap vcard {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("vcard", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Base entry of the "waermepumpe" group; the _ch, _dis and _ro getters that follow read
    /// separate keys.
    /// </summary>
    internal static global::System.Drawing.Bitmap waermepumpe {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermepumpe", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap waermepumpe_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermepumpe_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap waermepumpe_dis {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermepumpe_dis", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap waermepumpe_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermepumpe_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Base entry of the "waermequelle" group, followed by its _ch, _dis and _ro keys.
    /// </summary>
    internal static global::System.Drawing.Bitmap waermequelle {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermequelle", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap waermequelle_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermequelle_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap waermequelle_dis {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermequelle_dis", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap waermequelle_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("waermequelle_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Base entry of the "willkommen" group, followed by its _ch, _dis and _ro keys; the
    /// willkommensseite_ properties after them are unrelated single keys.
    /// </summary>
    internal static global::System.Drawing.Bitmap willkommen {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommen", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap willkommen_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommen_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap willkommen_dis {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommen_dis", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap willkommen_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommen_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Reads "willkommensseite_geotsol_hintergrundbild"; like every getter here it returns whatever
    /// the resource set holds under that exact key.
    /// </summary>
    internal static global::System.Drawing.Bitmap willkommensseite_geotsol_hintergrundbild {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommensseite_geotsol_hintergrundbild", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap willkommensseite_linkpfeil {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommensseite_linkpfeil", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap willkommensseite_logo_geotsol {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommensseite_logo_geotsol", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// "willkommensseite_sonne" and "willkommensseite_sonne_transparent" are two distinct keys, so
    /// each getter returns its own entry.
    /// </summary>
    internal static global::System.Drawing.Bitmap willkommensseite_sonne {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommensseite_sonne", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap willkommensseite_sonne_transparent {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("willkommensseite_sonne_transparent", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Base entry of the "wirtschaftlichkeit" group, followed by its _ch, _dis and _ro keys.
    /// </summary>
    internal static global::System.Drawing.Bitmap wirtschaftlichkeit {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("wirtschaftlichkeit", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap wirtschaftlichkeit_ch {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("wirtschaftlichkeit_ch", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    internal static global::System.Drawing.Bitmap wirtschaftlichkeit_dis {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("wirtschaftlichkeit_dis", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// Last getter in the class; its key is "wirtschaftlichkeit_ro", and the lookup and cast behave
    /// as in the getters above.
    /// </summary>
    internal static global::System.Drawing.Bitmap wirtschaftlichkeit_ro {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject("wirtschaftlichkeit_ro", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
}
