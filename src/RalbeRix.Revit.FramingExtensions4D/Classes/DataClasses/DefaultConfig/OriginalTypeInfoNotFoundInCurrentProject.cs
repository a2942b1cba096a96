/*
 * Records a type's family name, type name, UID, width and depth, copied from a CommonTypeInfoBase,
 * a SerializedType or separate values, and later matches it against either source by identity
 * alone.
 */
using RalbeRix.Repository.Common;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }

        /// <summary>
        /// Get-only, so only a constructor can set it.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }

        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// The argument must not be null, since each property is read from it directly.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Family name comes before type name here.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid,double width,double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Identity is type name, family name and UID compared with ordinal string equality; Width
        /// and Depth are ignored, and null gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName&&commonTypeInfo.TypeUID == TypeUID);
        }
        /// <summary>
        /// Same rule, for a SerializedType.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
