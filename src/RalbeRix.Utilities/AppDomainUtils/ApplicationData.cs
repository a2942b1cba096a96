/*
 * Resolves file and folder paths under the user's roaming and local application-data folders,
 * creating missing folders along the way. It also wraps XML save and load, copy, rename and delete
 * around those paths. Folder names come from ConfigAppDomain, which returns a value stored in the
 * current AppDomain or else the resource default, so values set there before the first call decide
 * where files land. Path builders that take a FileExistsAction handle an existing file the same
 * way: leave it, delete it, or pick the first free indexed name. The last group of methods adds,
 * replaces or removes entries in Revit's library path list through UIControlledApplication.
 */
using RalbeRix.Utilities.FileUtils;
using RalbeRix.Utilities.Properties;
using RalbeRix.Utilities.SerializationUtils;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.IO;

namespace RalbeRix.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what a path builder does when the target file already exists. None returns the
        /// path unchanged, and Delete removes the file first. AddIndex keeps the file and returns
        /// the first free name with 1, 2 and so on appended to the stem. DeleteOrAddIndex tries
        /// File.Delete and falls back to the AddIndex search only if that delete throws.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// True maps to Delete and false to None, so these overloads either clear an existing file
        /// or return its path as it is.
        /// </summary>
        public static string GetFileName(
          string FileName,
          bool DeleteIfExist)
        {
            return ApplicationData.GetFileName(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
        }

        public static string GetFileNameInToolsFolder(
          string FileName,
          bool DeleteIfExist)
        {
            return ApplicationData.GetFileNameInToolsFolder(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
        }

        /// <summary>
        /// Builds the roaming folder plus the product and sub-product folders, and a value stored
        /// under ApplicationData_SubProductH50_HACK replaces the sub-product name. Nothing is
        /// created. Unlike GetFileName this never switches to the StaticFolder key, so in CLT, OAK
        /// or documentation setups the two can point at different folders.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductH50", Resources.ApplicationData_ProductH50);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductH50", Resources.ApplicationData_SubProductH50);
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductH50_HACK", subProductFolder);
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(specialFolder, relativeFolder);
        }

        /// <summary>
        /// By default a missing folder is created, so callers get a path they can write to at once.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = ApplicationData.GetApplicationDataAndToolFolder();
            folder = Path.Combine(folder, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folder))
                InputOutputUtilities.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Here toolName takes the place of the sub-product folder, giving
        /// roaming\product\toolName, and the folder is created only on request.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(
            string toolName,
            bool createIfNotExist = false)
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productName = ConfigAppDomain.GetValue("ApplicationData_ProductH50", Resources.ApplicationData_ProductH50);
            string relativeFolder = Path.Combine(productName, toolName);
            string folder = Path.Combine(specialFolder, relativeFolder);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folder))
                InputOutputUtilities.CreateDirectory(folder);
            return folder;
        }

        public static string GetApplicationDataAndToolFolder(
          string t4rName,
          string toolWithVersionName)
        {
            // No configuration is read: both names are taken as given below the roaming folder,
            // and nothing is created.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Builds roaming plus the product folder only, without the sub-product level, and creates
        /// nothing.
        /// </summary>
        public static string GetApplicationData()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductH50", Resources.ApplicationData_ProductH50);
            return Path.Combine(specialFolder, productFolder);
        }

        /// <summary>
        /// This is the main resolver behind most of the name-based methods. FileName first goes
        /// through StringUtils.PrepareFileName and is then placed under
        /// roaming\product\sub-product. When IsWoodFramingCltOrSmartDocumentation is true the
        /// sub-product comes from the StaticFolder key, and a _HACK value overrides either choice.
        /// The folder chain is created if missing, even when the caller only reads, and then the
        /// FileExistsAction is applied.
        /// </summary>
        public static string GetFileName(
          string FileName,
          ApplicationData.FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductH50", Resources.ApplicationData_ProductH50);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductH50", Resources.ApplicationData_SubProductH50);
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductH50StaticFolder", Resources.ApplicationData_SubProductH50);
            string subProductFolderNew = ConfigAppDomain.GetValue("ApplicationData_SubProductH50_HACK", subProductFolder);
            string relativeFolder = Path.Combine(productFolder, subProductFolderNew);
            string relativeFilePath = Path.Combine(relativeFolder, FileName);
            // FileName may carry its own sub-folders, and splitting the combined path again moves
            // them into the folder part so they are created too. For example, FileName
            // Logs\run.txt with product P and sub-product S gives folder P\S\Logs and file
            // run.txt.
            string fileName = Path.GetFileName(relativeFilePath);
            relativeFolder = Path.GetDirectoryName(relativeFilePath);
            string fullFolder = Path.Combine(specialFolder, relativeFolder);
            if (!Directory.Exists(fullFolder))
            {
                // Each level is created in turn, starting from the roaming folder. This assumes
                // relativeFolder uses backslashes.
                string[] folderNames = relativeFolder.Split('\\');
                string currentFolder = specialFolder;
                foreach (string folderName in folderNames)
                {
                    string subFolder = Path.Combine(currentFolder, folderName);
                    currentFolder = subFolder;
                    if (!Directory.Exists(subFolder))
                        Directory.CreateDirectory(subFolder);
                }
            }
            string filePath = fullFolder + "\\" + fileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    // Only a delete that throws, such as for a file held open elsewhere, leads to
                    // the indexed search; a successful delete keeps the original path.
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(filePath);
                            break;
                        }
                        catch (Exception ex)
                        {
                            int index = 0;
                            do
                            {
                                ++index;
                                // The stem comes from FileName alone, so any sub-folders in it are
                                // dropped while the file stays in fullFolder. For example, with
                                // report.xml and report1.xml present, report.xml tries report1.xml
                                // and then returns report2.xml.
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                filePath = Path.Combine(fullFolder, indexedFileName);
                            }
                            while (File.Exists(filePath));
                            break;
                        }
                    // The existing file is left untouched. Counting starts at 1, so this branch
                    // never returns the unsuffixed name.
                    case ApplicationData.FileExistsAction.AddIndex:
                        int fileIndex = 0;
                        do
                        {
                            ++fileIndex;
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + fileIndex.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(fullFolder, indexedFileName);
                        }
                        while (File.Exists(filePath));
                        break;
                }
            }
            return filePath;
        }

        /// <summary>
        /// Works below the local (non-roaming) application-data folder and takes the sub-folder
        /// path from the caller rather than from configuration. Only Delete is acted on; every
        /// other action, including the indexed ones, returns the path of the existing file
        /// unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(
          string Folder,
          string FileName,
          ApplicationData.FileExistsAction fileExistsAction)
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string fullFolder = Path.Combine(specialFolder, Folder);
            if (!Directory.Exists(fullFolder))
            {
                string[] folderNames = Folder.Split('\\');
                string currentFolder = specialFolder;
                // Each level of Folder is appended with a backslash and created in turn, so a
                // nested name like A\B works on a fresh profile.
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderNames[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string filePath = Path.Combine(fullFolder, FileName);
            if (File.Exists(filePath) && fileExistsAction == ApplicationData.FileExistsAction.Delete)
                InputOutputUtilities.DeleteFile(filePath);
            return filePath;
        }

        /// <summary>
        /// When Folder is missing, it is created together with any sub-folders carried in FileName
        /// before the file name itself.
        /// </summary>
        public static string GetFileNameInFolder(
          string FileName,
          string Folder,
          ApplicationData.FileExistsAction fileExistsAction)
        {
            // When Folder already exists, the sub-folders named in FileName are not created here.
            if (!Directory.Exists(Folder))
            {
                string[] folderNames = FileName.Split('\\');
                string currentFolder = Folder;
                Directory.CreateDirectory(currentFolder);
                // The loop stops one element short so the file name itself is not created as a
                // folder. For example, FileName a\b\c.txt creates Folder\a and then Folder\a\b.
                for (int index = 0; index < folderNames.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderNames[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string filePath = Folder + "\\" + FileName;
            if (!File.Exists(filePath))
                return filePath;
            switch (fileExistsAction)
            {
                case ApplicationData.FileExistsAction.Delete:
                    InputOutputUtilities.DeleteFile(filePath);
                    break;
                case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                    try
                    {
                        File.Delete(filePath);
                        break;
                    }
                    catch (Exception ex)
                    {
                        int index = 0;
                        do
                        {
                            ++index;
                            // Only the stem and extension of FileName are used, so indexed
                            // candidates sit directly in Folder, not in any sub-folder from
                            // FileName.
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(Folder, indexedFileName);
                        }
                        while (File.Exists(filePath));
                        break;
                    }
                case ApplicationData.FileExistsAction.AddIndex:
                    int fileIndex = 0;
                    do
                    {
                        ++fileIndex;
                        string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + fileIndex.ToString() + Path.GetExtension(FileName);
                        filePath = Path.Combine(Folder, indexedFileName);
                    }
                    while (File.Exists(filePath));
                    break;
            }
            return filePath;
        }

        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ProductH50", Resources.ApplicationData_ProductH50);
        }

        /// <summary>
        /// Creates every level of FolderName below Folder, one backslash-separated part at a time,
        /// and returns Folder combined with FolderName.
        /// </summary>
        public static string GetFolderNameInFolder(
            string FolderName,
            string Folder,
            ApplicationData.FileExistsAction fileExistsAction)
        {
            string fullFolder = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(fullFolder))
            {
                string[] folderNames = FolderName.Split('\\');
                string currentFolder = Folder;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderNames[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            return fullFolder;
        }

        /// <summary>
        /// Works like GetFileName but directly in roaming\product, without the sub-product folder.
        /// FileName does not go through PrepareFileName, and sub-folders in it are not moved into
        /// the folder part, so they are not created.
        /// </summary>
        public static string GetFileNameInToolsFolder(
          string FileName,
          ApplicationData.FileExistsAction fileExistsAction)
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductH50", Resources.ApplicationData_ProductH50);
            string fullFolder = Path.Combine(specialFolder, productFolder);
            if (!Directory.Exists(fullFolder))
            {
                // The product name is split on backslashes, so a configured nested value such as
                // A\B is created level by level.
                string[] folderNames = productFolder.Split('\\');
                string currentFolder = specialFolder;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderNames[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string filePath = fullFolder + "\\" + FileName;
            if (!File.Exists(filePath))
                return filePath;
            switch (fileExistsAction)
            {
                case ApplicationData.FileExistsAction.Delete:
                    InputOutputUtilities.DeleteFile(filePath);
                    break;
                case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                    try
                    {
                        File.Delete(filePath);
                        break;
                    }
                    catch (Exception ex)
                    {
                        int index = 0;
                        do
                        {
                            ++index;
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(fullFolder, indexedFileName);
                        }
                        while (File.Exists(filePath));
                        break;
                    }
                case ApplicationData.FileExistsAction.AddIndex:
                    int fileIndex = 0;
                    do
                    {
                        ++fileIndex;
                        string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + fileIndex.ToString() + Path.GetExtension(FileName);
                        filePath = Path.Combine(fullFolder, indexedFileName);
                    }
                    while (File.Exists(filePath));
                    break;
            }
            return filePath;
        }

        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // The true flag maps to Delete, so an existing file is removed before the new XML is
            // written.
            string fileName = ApplicationData.GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        /// <summary>
        /// The caller's folders replace the configured ones. The chain is created if missing, and
        /// any existing file is deleted through GetFullPath before serializing.
        /// </summary>
        public static void SerializeXml(
          object oSerializationObject,
          string sFileName,
          string productFolder,
          string subProductFolder)
        {
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fullFolder = Path.Combine(specialFolder, relativeFolder);
            if (!Directory.Exists(fullFolder))
            {
                string[] folderNames = relativeFolder.Split('\\');
                string currentFolder = specialFolder;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderNames[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string fullPath = ApplicationData.GetFullPath(fullFolder, sFileName, ApplicationData.FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// When the file exists it is handed to InputOutputUtilities.DeleteFile twice: once inside
        /// GetFileName through the Delete action, and once here.
        /// </summary>
        public static void DeleteFile(string sFileName) => InputOutputUtilities.DeleteFile(ApplicationData.GetFileName(sFileName, true));

        /// <summary>
        /// Returns null when no file exists at the resolved path. Resolving with None still creates
        /// the folder chain, so a read on a fresh profile leaves empty folders behind.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string fileName = ApplicationData.GetFileName(sFileName, false);
            return File.Exists(fileName) ? Serializer.DeserializeXml(oSerializationClass, fileName, false, false) : null;
        }

        public static object DeserializeXml(
          Type oSerializationClass,
          string sFileName,
          string productFolder,
          string subProductFolder)
        {
            // Unlike the serializing counterpart, no folders are created here; a missing folder
            // simply yields null.
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(specialFolder, relativeFolder);
            string fullPath = ApplicationData.GetFullPath(folder, sFileName, ApplicationData.FileExistsAction.None);
            return File.Exists(fullPath) ? Serializer.DeserializeXml(oSerializationClass, fullPath, false, false) : null;
        }

        public static string GetFilePath(
          string sFileName,
          string productFolder,
          string subProductFolder)
        {
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(specialFolder, relativeFolder);
            return ApplicationData.GetFullPath(folder, sFileName, ApplicationData.FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies the FileExistsAction. Unlike the
        /// other resolvers it never creates folders, so folder must already exist for a later write
        /// to succeed.
        /// </summary>
        public static string GetFullPath(
          string folder,
          string FileName,
          ApplicationData.FileExistsAction fileExistsAction)
        {
            string filePath = folder + "\\" + FileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(filePath);
                            break;
                        }
                        catch (Exception ex)
                        {
                            int index = 0;
                            do
                            {
                                ++index;
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                filePath = Path.Combine(folder, indexedFileName);
                            }
                            while (File.Exists(filePath));
                            break;
                        }
                    case ApplicationData.FileExistsAction.AddIndex:
                        int fileIndex = 0;
                        do
                        {
                            ++fileIndex;
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + fileIndex.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(folder, indexedFileName);
                        }
                        while (File.Exists(filePath));
                        break;
                }
            }
            return filePath;
        }


        /// <summary>
        /// Probes access by creating, writing and deleting test_Permissions.txt, and any exception,
        /// not only UnauthorizedAccessException, counts as no permission. The tested folder is
        /// built from the resource defaults directly, so values stored through ConfigAppDomain do
        /// not change it. When that folder is missing, the roaming root itself is tested instead.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string relativeFolder = Path.Combine(Resources.ApplicationData_ProductH50, Resources.ApplicationData_SubProductH50);
            string fullFolder = Path.Combine(specialFolder, relativeFolder);
            string path = fullFolder + "\\test_Permissions.txt";
            if (Directory.Exists(fullFolder))
            {
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(fileStream))
                            textWriter.WriteLine("some text");
                    }
                    File.Delete(path);
                }
                catch (UnauthorizedAccessException ex)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else
            {
                path = specialFolder + "\\test_Permissions.txt";
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(fileStream))
                            textWriter.WriteLine("sometext");
                    }
                    File.Delete(path);
                }
                catch (UnauthorizedAccessException ex)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the same probe on a folder the caller supplies, but a folder that does not exist is
        /// not probed and yields true.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string path = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(fileStream))
                            textWriter.WriteLine("some text");
                    }
                    File.Delete(path);
                }
                catch (UnauthorizedAccessException ex)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same as the two-argument overload. When catchExceptions is true, any exception, including
        /// a parse failure, becomes null; otherwise it is passed on.
        /// </summary>
        public static object DeserializeXml(
          Type oSerializationClass,
          string sFileName,
          bool catchExceptions)
        {
            try
            {
                string fileName = ApplicationData.GetFileName(sFileName, false);
                return File.Exists(fileName) ? Serializer.DeserializeXml(oSerializationClass, fileName, false, false) : null;
            }
            catch (Exception ex) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes a full path with no folder resolution or creation. The flag goes unchanged to
        /// Serializer.DeserializeXml as its last argument, and a missing file yields null.
        /// </summary>
        public static object DeserializeXmlFromPath(
          Type oSerializationClass,
          string fullPath,
          bool useCanDeserializeToCheck = false)
            => File.Exists(fullPath) ? Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck) : null;

        /// <summary>
        /// Resolves with None, so the folder chain exists afterwards and any file at the path is
        /// left alone.
        /// </summary>
        public static string GetFilePath(string sFileName) => ApplicationData.GetFileName(sFileName, false);

        /// <summary>
        /// Both names are resolved under the configured folder, and the target is cleared first
        /// through the Delete action so File.Copy does not meet an existing file. The old file is
        /// deleted only after the copy returns. Every failure is swallowed, so callers get no sign
        /// whether anything moved.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string oldFileName = ApplicationData.GetFileName(pathOld, false);
                string newFileName = ApplicationData.GetFileName(pathNew, true);
                File.Copy(oldFileName, newFileName);
                File.Delete(oldFileName);
            }
            catch (Exception ex)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath) => Serializer.SerializeXml(oSerializationObject, fullPath);

        /// <summary>
        /// Writes to a temporary name beside the target and stamps it with the target's original
        /// creation and last-write times. It then copies the temp file over the target and removes
        /// it. Any failure in these steps falls back to a plain write, which keeps the new content
        /// but not the old dates, and a target that does not exist yet is written directly.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempName = FileNameUtils.GetFileTempName(fullPath);
                    DateTime lastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, tempName);
                    FileInfoUtils.SetCreationTime(tempName, creationTime);
                    FileInfoUtils.SetLastWriteTime(tempName, lastWriteTime);
                    InputOutputUtilities.CopyFile(tempName, fullPath);
                    InputOutputUtilities.DeleteFile(tempName);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
                Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Returns a path only: nothing is created and no configuration is read.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), relativeFolder);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The destination is resolved under the configured folder with Delete, so an existing copy
        /// is replaced. An empty string, not an exception, signals a failed copy.
        /// </summary>
        public static string CopyFile2IsolatedStorage(
          string sourceFullFileName,
          string destinationFileName)
        {
            string fileName = ApplicationData.GetFileName(destinationFileName, true);
            try
            {
                File.Copy(sourceFullFileName, fileName);
                return fileName;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Every earlier entry for displayName, whether plain or prefixed with T4B or T4R, is
        /// removed first. The list is then read again and the path is stored under T4B plus
        /// displayName. SetLibraryPaths is called here only when the entry is new or its path
        /// changed.
        /// </summary>
        public static void SetLibraryPaths(
          UIControlledApplication application,
          string displayName,
          string libraryPath)
        {
            ApplicationData.RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;
            foreach (KeyValuePair<string, string> keyValuePair in libraryPaths)
            {
                if (keyValuePair.Key.Equals(displayName))
                {
                    if (!keyValuePair.Value.Equals(libraryPath))
                    {
                        // Removing the pair deletes the entry only when key and value both match,
                        // which holds for the pair just enumerated. The return right after the
                        // change ends the loop, so the modified dictionary is not enumerated
                        // further.
                        libraryPaths.Remove(keyValuePair);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }
                    return;
                }
            }
            libraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(
          UIControlledApplication application,
          string displayName,
          string libraryPath)
        {
            ApplicationData.RemoveFromLibraryPath(application, displayName);
        }

        /// <summary>
        /// Drops the plain, T4B and T4R entries for displayName. The list is written back only if
        /// at least one was removed, and any exception is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
                string t4bName = "T4B " + displayName;
                bool removed = false;
                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    removed = true;
                }
                if (libraryPaths.ContainsKey(t4bName))
                {
                    libraryPaths.Remove(t4bName);
                    removed = true;
                }
                string t4rName = "T4R " + displayName;
                if (libraryPaths.ContainsKey(t4rName))
                {
                    libraryPaths.Remove(t4rName);
                    removed = true;
                }
                if (!removed)
                    return;
                application.ControlledApplication.SetLibraryPaths(libraryPaths);
            }
            catch
            {
            }
        }
    }
}
