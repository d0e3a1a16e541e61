/*
 * Base for fields bound to a column of a data row. The constructor reads the layout and behaviour
 * settings once from the mapping's definitions and keeps them in fields. Subclasses then use
 * GetColumnName, ComposeDisplayText and the editor caption and width lookups to read and edit the
 * row. Caption and read-only state can be made per row through the controller's event handler.
 */
namespace MobileClient.Core.Fields {
    using MobileClient.Core.Controllers.Abstract;
    using MobileClient.Data;
    using MobileClient.Core.Exceptions;
    using MobileClient.Core.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Base class for all fields mapped to data element fields.
    /// </summary>
    public abstract class MappedField: Field {
        internal FieldMapping FieldMapping { get; private set; }
        public new ViewController Controller { get { return (ViewController)base.Controller; } }
        public Definitions Definitions { get; private set; }

        public override string Id { get { return FieldMapping.Id; } }
        public override string Caption { get { return FieldMapping.Caption; } }
        public override bool ReadOnly { get { return FieldMapping.ReadOnly; } }
        [Obsolete]
        public string FieldName { get { return FieldMapping.FieldName; } }
        public override long Position { get { return FieldMapping.Position; } }
        public override long Group { get { return FieldMapping.Group; } }
        public override long Column { get { return FieldMapping.Column; } }
        public override long Row { get { return FieldMapping.Row; } }
        public override long? CaptionFontSize { get { return captionFontSize; } }
        public override Object TextColor { get { return textColor; } }
        public override FieldTextAlignment TextAlignment { get { return textAlignment; } }
        public override FieldFontType FontType { get { return fontType; } }
        public override long Width { get { return width; } }
        public override long Height { get { return height; } }
        public override FieldScope Scope { get { return scope; } }
        public override long? FontSize { get { return fontSize; } }
        public override long? FontSizeLarge { get { return fontSizeLarge; } }
        private long? captionFontSize;
        private Object textColor;
        private FieldTextAlignment textAlignment;
        private FieldFontType fontType;
        private long width;
        private long height;
        private FieldScope scope;
        private long? fontSize;
        private long? fontSizeLarge;
        protected String DisplayPattern { get; set; }
        protected String[] ColumnNames { get; private set; }

        private bool dynamicCaption;
        private bool dynamicReadOnly;

        private FieldOrientation fieldOrientation;
        public override FieldOrientation FieldOrientation
        {
            get { return fieldOrientation; }
        }

        [Obsolete("Use GetEditorCaption()")]
        public string[] Captions { get; private set; }
        protected String[] EditorCaptions { get; private set; }
        protected String[] EditorWidths { get; private set; }

        public string DashContainer { get; private set; }
        public long DashWidth { get; private set; }
        public long DashHeight { get; private set; }

        internal MappedField(FieldMapping fieldMapping, ViewController controller): base(controller) {
            if(fieldMapping == null) {
                throw new ArgumentNullException("fieldMapping");
            }
            if(controller == null) {
                throw new ArgumentNullException("controller");
            }

            FieldMapping = fieldMapping;
            Definitions = new Definitions(FieldMapping.Definitions);
            // Width and height default to 1; scope takes the enum's default value when GetEnum
            // yields no value.
            width = Definitions.GetIntegerDefault("width", 1);
            height = Definitions.GetIntegerDefault("height", 1);
            scope = Definitions.GetEnum<FieldScope>("scope").GetValueOrDefault();
            captionFontSize = Definitions.GetInteger("CAPTIONFONTSIZE");
            fieldOrientation = Definitions.GetEnum<FieldOrientation>("fieldorientation") ?? FieldOrientation.Vertical;
            string fontTypeStr = Definitions["FONTTYPE"] ?? Definitions["FONTTYPE"] ?? "NORMAL";
            fontType = FieldFontType.Normal;
            // Enum names are matched ignoring case, so "normal" and "NORMAL" parse alike.
            Enum.TryParse(fontTypeStr, true, out fontType);
            string textColorStr = Definitions["TEXTCOLOR"];
            if(textColorStr != null) {
                // The colour text is turned into a platform colour object only when defined;
                // otherwise TextColor stays null.
                textColor = ApplicationManager.OSManager.GetColor(textColorStr);
            }
            string textAlignmentStr = Definitions["TEXTALIGNMENT"] ?? Definitions["TEXTALIGNMENT"] ?? "LEFT";
            textAlignment = FieldTextAlignment.Left;
            Enum.TryParse(textAlignmentStr, true, out textAlignment);
            fontSize = Definitions.GetInteger("FONTSIZE");
            // The large font size inherits the normal font size when it is not given.
            fontSizeLarge = Definitions.GetInteger("FONTSIZELARGE") ?? fontSize;
            
            // A format definition overrides the mapping's view mask as the display pattern.
            DisplayPattern = FieldMapping.Viewmask;
            if(Definitions["format"] != null) {
                DisplayPattern = Definitions["format"];
            }
            ColumnNames = Definitions.GetArray("fields");

            dynamicCaption = Definitions.GetBoolDefault("dynamiccaption", false);
            dynamicReadOnly = Definitions.GetBoolDefault("dynamicreadonly", false);

            Captions = Definitions.GetArray("captions");
            if((Captions == null) || (Captions.Length == 0)) {
                Captions = new string[] { fieldMapping.Caption }; 
            }
            EditorCaptions = Definitions.GetArray("captions");
            EditorWidths = Definitions.GetArray("widths");
            // Editor captions are localized once here, so GetEditorCaption returns them ready to
            // show.
            if(EditorCaptions != null) {
                for(int i = 0; i < EditorCaptions.Length; i++) {
                    EditorCaptions[i] = controller.AppManager.ResourceManager.LocalizeString(EditorCaptions[i]);
                }
            }

            long? dashWidth = Definitions.GetInteger("dash_width");
            // For a subview, the dashboard size falls back to the ordinary width and height
            // definitions; the type check works in the base constructor because the object already
            // has its final runtime type. Other fields, and subviews without any size, use 1.
            if((dashWidth == null) && (this is SubviewField)) {
                dashWidth = Definitions.GetInteger("width");
            }
            long? dashHeight = Definitions.GetInteger("dash_height");
            if((dashHeight == null) && (this is SubviewField)) {
                dashHeight = Definitions.GetInteger("height");
            }
            DashContainer = Definitions["dash_container"];
            DashWidth = dashWidth ?? 1;
            DashHeight = dashHeight ?? 1;

            QuickLookView = Definitions["quicklookview"];
        }

        /// <summary>
        /// With dynamiccaption set, the controller's event handler supplies the caption for each
        /// row instead of the fixed mapping caption; dynamicreadonly works the same way for
        /// GetReadOnly.
        /// </summary>
        public override string GetCaption(DataRow row) {
            if(!dynamicCaption) {
                return base.GetCaption(row);
            }
            return Controller.EventHandler.GetCaption(FieldMapping, row);
        }
        public override bool GetReadOnly(DataRow row) {
            if(!dynamicReadOnly) {
                return base.GetReadOnly(row);
            }
            return Controller.EventHandler.GetReadOnly(FieldMapping, row);
        }

        /// <summary>
        /// A fieldname definition overrides the mapping's field name as the column to read.
        /// </summary>
        protected String GetColumnName() {
            return Definitions["fieldname"] ?? FieldMapping.FieldName;
        }

        protected string ComposeDisplayText(DataRow row, string[] columnNames) {
            if(String.IsNullOrEmpty(DisplayPattern)) {
                object value = row[columnNames.First()];
                var text = value?.ToString();
                if(text != null) {
                    text = text.Trim();
                }
                return text;
            }
            var pattern = DisplayPattern;
            foreach(var name in columnNames) {
                var param = "@" + name;
                if(pattern.IndexOf(param, StringComparison.OrdinalIgnoreCase) >= 0) {
                    object value = row[name];
                    pattern = pattern.Replace(param, value != null ? value.ToString() : "");
                }
            }
            pattern = pattern.Replace(@"\n", Environment.NewLine);
            pattern = pattern.Trim();
            return pattern;
        }

        /// <summary>
        /// Configured captions are looked up by index; without any, only index 0 has a caption, the
        /// mapping caption. Any other index, negatives included, throws ConfigurationException
        /// naming the field through ToString.
        /// </summary>
        protected virtual String GetEditorCaption(int index) {
            if(index >= 0) {
                if(EditorCaptions != null) {
                    if(EditorCaptions.Length > index) {
                        return EditorCaptions[index];
                    }
                } else if(index == 0) {
                    return FieldMapping.Caption;
                }
            }
            throw new ConfigurationException($"No caption for editor {index} of field {this}");
        }

        /// <summary>
        /// Unlike captions, when no widths are configured every non-negative index falls back to
        /// the base width; with widths configured, an index past the list throws.
        /// </summary>
        public override long GetEditorWidth(int index) {
            if(index >= 0) {
                if(EditorWidths != null) {
                    if(EditorWidths.Length > index) {
                        return DataConverter.ToInteger(EditorWidths[index]);
                    }
                } else {
                    return base.GetEditorWidth(index);
                }
            }
            throw new ConfigurationException($"No width for editor {index} of field {this}");
        }

        /// <summary>
        /// Returns the mapping's field name, which also identifies the field in configuration error
        /// messages.
        /// </summary>
        public override string ToString() {
            return FieldMapping.FieldName;
        }
    }
}
