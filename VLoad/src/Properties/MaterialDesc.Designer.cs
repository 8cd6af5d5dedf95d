namespace VLoad.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class MaterialDesc {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MaterialDesc() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VLoad.Properties.MaterialDesc", typeof(MaterialDesc).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Cnom_desc {
            get {
                return ResourceManager.GetString("Cnom_desc", resourceCulture);
            }
        }
        
        public static string Desc_desc {
            get {
                return ResourceManager.GetString("Desc_desc", resourceCulture);
            }
        }
        
        public static string ExpClassNote {
            get {
                return ResourceManager.GetString("ExpClassNote", resourceCulture);
            }
        }
        
        public static string ExpositionClass_desc {
            get {
                return ResourceManager.GetString("ExpositionClass_desc", resourceCulture);
            }
        }
        
        public static string HoldDimension_desc {
            get {
                return ResourceManager.GetString("HoldDimension_desc", resourceCulture);
            }
        }
        
        public static string Influence_desc {
            get {
                return ResourceManager.GetString("Influence_desc", resourceCulture);
            }
        }
        
        public static string MinDesc_desc {
            get {
                return ResourceManager.GetString("MinDesc_desc", resourceCulture);
            }
        }
        
        public static string MinDoubling_desc {
            get {
                return ResourceManager.GetString("MinDoubling_desc", resourceCulture);
            }
        }
        
        public static string XA_desc {
            get {
                return ResourceManager.GetString("XA_desc", resourceCulture);
            }
        }
        
        public static string XA1_desc {
            get {
                return ResourceManager.GetString("XA1_desc", resourceCulture);
            }
        }
        
        public static string XA2_desc {
            get {
                return ResourceManager.GetString("XA2_desc", resourceCulture);
            }
        }
        
        public static string XA3_desc {
            get {
                return ResourceManager.GetString("XA3_desc", resourceCulture);
            }
        }
        
        public static string XC_desc {
            get {
                return ResourceManager.GetString("XC_desc", resourceCulture);
            }
        }
        
        public static string XC1_desc {
            get {
                return ResourceManager.GetString("XC1_desc", resourceCulture);
            }
        }
        
        public static string XC2_desc {
            get {
                return ResourceManager.GetString("XC2_desc", resourceCulture);
            }
        }
        
        public static string XC3_desc {
            get {
                return ResourceManager.GetString("XC3_desc", resourceCulture);
            }
        }
        
        public static string XC4_desc {
            get {
                return ResourceManager.GetString("XC4_desc", resourceCulture);
            }
        }
        
        public static string XD_desc {
            get {
                return ResourceManager.GetString("XD_desc", resourceCulture);
            }
        }
        
        public static string XD1_desc {
            get {
                return ResourceManager.GetString("XD1_desc", resourceCulture);
            }
        }
        
        public static string XD2_desc {
            get {
                return ResourceManager.GetString("XD2_desc", resourceCulture);
            }
        }
        
        public static string XD3_desc {
            get {
                return ResourceManager.GetString("XD3_desc", resourceCulture);
            }
        }
        
        public static string XF_desc {
            get {
                return ResourceManager.GetString("XF_desc", resourceCulture);
            }
        }
        
        public static string XF1_desc {
            get {
                return ResourceManager.GetString("XF1_desc", resourceCulture);
            }
        }
        
        public static string XF2_desc {
            get {
                return ResourceManager.GetString("XF2_desc", resourceCulture);
            }
        }
        
        public static string XF3_desc {
            get {
                return ResourceManager.GetString("XF3_desc", resourceCulture);
            }
        }
        
        public static string XF4_desc {
            get {
                return ResourceManager.GetString("XF4_desc", resourceCulture);
            }
        }
        
        public static string XS_desc {
            get {
                return ResourceManager.GetString("XS_desc", resourceCulture);
            }
        }
        
        public static string XS1_desc {
            get {
                return ResourceManager.GetString("XS1_desc", resourceCulture);
            }
        }
        
        public static string XS2_desc {
            get {
                return ResourceManager.GetString("XS2_desc", resourceCulture);
            }
        }
        
        public static string XS3_desc {
            get {
                return ResourceManager.GetString("XS3_desc", resourceCulture);
            }
        }
    }
}
