/*
 * An action field that takes a photo, writes it to a uniquely named file under the app's Fileshare
 * folder, which UploadManager scans for pending uploads, and stores both the file path and the
 * image bytes in the row. Column names, image type, input source and maximum size come from the
 * field's definitions. After the photo is stored, the row's table is saved and only the AfterPhoto
 * event is raised.
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Extensions;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Data;
using System;

namespace MobileClient.Core.Fields
{
    public class TakePhotoField : MappedField, IActionField
    {
        private PhotoInputSourceType photoInputSource;
        private FileshareImageType imageType;
        private long maxImageSize;

        private string photoField;
        private string filepath;

        internal TakePhotoField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
        {
            // A missing definition yields an empty column name.
            photoField = Definitions["PHOTOFIELD"] ?? Definitions["PHOTOFIELD"] ?? "";
            filepath = Definitions["FILEPATH"] ?? Definitions["FILEPATH"] ?? "";
            // Parsing ignores case; an unparsable value leaves the enum at its default value
            // rather than at the fallback text.
            Enum.TryParse((Definitions["IMAGETYPE"] ?? Definitions["IMAGETYPE"] ?? "jpeg"), true, out imageType);
            Enum.TryParse((Definitions["PHOTOINPUTSOURCETYPE"] ?? Definitions["PHOTOINPUTSOURCETYPE"] ?? "Camera"), true, out photoInputSource);

            // Defaults to 2 when MAXIMAGESIZE is not set; passed to TakePhoto together with the
            // image type and input source.
            maxImageSize = Definitions.GetIntegerDefault("MAXIMAGESIZE", 2);
        }

        private Controllers.FileshareController fileShareController()
        {
            return Controller as Controllers.FileshareController;
        }

        public void Action(DataRow row)
        {
            Controller.ActionHandler.TakePhoto((img)=>{

                string dropboxPathSegment = "test";
                String localImagepath = ApplicationManager.OSManager.GetAppPath(Controller.AppManager.Application, ApplicationPath.Fileshare, dropboxPathSegment.Substring(1));

                // Guarantee we always get a unique file name
                String uniqueImagePath = localImagepath + "/" + Guid.NewGuid().ToString();

                // Other image types get no extension.
                if (imageType == FileshareImageType.Jpeg)
                {
                    uniqueImagePath += ".jpeg";
                }
                else if(imageType == FileshareImageType.Png)
                {
                    uniqueImagePath += ".png";
                }

                // The folder is created on first use so OpenFile can create the file inside it.
                if (!ApplicationManager.OSManager.DirectoryExists(localImagepath))
                {
                    ApplicationManager.OSManager.CreateDirectory(localImagepath);
                }

                // Write file..
                using (System.IO.Stream fs = ApplicationManager.OSManager.OpenFile(uniqueImagePath, FileMode.Create, FileAccess.Write))
                {
                    using (var writer = new System.IO.BinaryWriter(fs))
                    {
                        writer.Write(img);
                    }
                }

                // The path goes into the FILEPATH column and the bytes into the PHOTOFIELD blob,
                // so the row keeps its own copy after UploadManager deletes the local file.
                row.SetText(filepath, uniqueImagePath);
                row.SetBlob(photoField, img);

                if (CompatibilitySettings.NotifyEditorUpdate)
                    DetailFieldViewModel.NotifyUpdate();

                // Instead of calling AfterUpdate which imports additional details / collections, we only call AfterPhoto
                using (IConnection connection = this.Controller.CreateConfigConnection())
                {
                    connection.SaveTable(row.ParentTable, false);
                }
                this.Controller.EventHandler.AfterPhoto(row);
            },imageType,maxImageSize,photoInputSource);
        }

        public override string GetDisplayText(DataRow row, int index)
        {
            // Every row shows the same fixed caption, whatever it holds.
            return "Foto";
        }
    }
}
