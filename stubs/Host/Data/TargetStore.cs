// Stand-in for the host program's target store (ATSIICore.Data, ATSIICore.ColorLibrary) and the
// maker's target serializer (ATSIICore.Utility), written here from their callers: a target is a
// SOAP-serialized .tt file named after its colour, in one folder per library under the libraries
// folder; reading runs the import preprocessor first, so files stored before newer fields existed
// still load.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Soap;
using ATSIICore.Data;
using ATSIICore.Data.ImportPreprocessor;
using ATSIICore.Targets;
using ATSIICore.Utility;
using XRite.ColorEnumerations;
using XRite.Utility.Application;

namespace ATSIICore.LegacyImport
{
    public class Target
    {
    }
}

namespace ATSIICore.Utility
{
    public interface ITargetSerializer<TTarget, TLegacyTarget>
    {
        void Serialize(TTarget target, string fileName);

        TTarget Deserialize(string fileName);
    }

    public class TargetSerializer : ITargetSerializer<Target, LegacyImport.Target>
    {
        private readonly ITargetImportPreProcessor _preProcessor;

        public TargetSerializer(ITargetImportPreProcessor preProcessor)
        {
            _preProcessor = preProcessor;
        }

        public void Serialize(Target target, string fileName)
        {
            using (var stream = File.Create(fileName))
            {
                new SoapFormatter().Serialize(stream, target);
            }
        }

        public Target Deserialize(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                return (Target)new SoapFormatter().Deserialize((Stream)_preProcessor.GetProcessedStream(stream));
            }
        }
    }
}

namespace ATSIICore.Data
{
    public interface ITargetDataSource
    {
        ArrayList ListTargetNames(string colorGroupName);

        Target LoadTarget(string colorName, string colorGroupName);

        void StoreTarget(Target target);

        void RemoveTarget(string colorName, string colorGroupName);
    }
}

namespace ATSIICore.ColorLibrary
{
    /// <summary>The libraries (folders) and their targets (.tt files) under the libraries folder.</summary>
    public class ColorDataSource : ITargetDataSource
    {
        private const string Extension = ".tt";
        private readonly string _folder;
        private readonly ITargetSerializer<Target, LegacyImport.Target> _serializer;

        public ColorDataSource(string librariesFolder, ITargetSerializer<Target, LegacyImport.Target> serializer)
        {
            _folder = librariesFolder;
            _serializer = serializer;
        }

        private string PathOf(string colorName, string colorGroupName)
        {
            return Path.Combine(_folder, colorGroupName, colorName + Extension);
        }

        public List<TemplateColorGroup> ListColorGroups()
        {
            return Directory.GetDirectories(_folder).Select(Path.GetFileName).OrderBy(n => n)
                .Select(n => new TemplateColorGroup { Name = n }).ToList();
        }

        public ArrayList ListTargetNames(string colorGroupName)
        {
            return new ArrayList(Directory.GetFiles(Path.Combine(_folder, colorGroupName), "*" + Extension)
                .Select(Path.GetFileNameWithoutExtension).ToArray());
        }

        public Target LoadTarget(string colorName, string colorGroupName)
        {
            return _serializer.Deserialize(PathOf(colorName, colorGroupName));
        }

        public TargetColor LoadTargetColor(string colorName, string colorGroupName)
        {
            return LoadTarget(colorName, colorGroupName).TargetColor;
        }

        public void StoreTarget(Target target)
        {
            _serializer.Serialize(target, PathOf(target.TargetColor.ColorName, target.TargetColor.ColorGroupName));
        }

        public void RemoveTarget(string colorName, string colorGroupName)
        {
            File.Delete(PathOf(colorName, colorGroupName));
        }

        public bool CanDeleteColor(string colorGroupName, string colorName)
        {
            return File.Exists(PathOf(colorName, colorGroupName));
        }

        /// <summary>Renames a stored target, and the tints of an ink with it.</summary>
        public void RenameTargetColor(string colorGroupName, string currentName, string newName)
        {
            Target target = LoadTarget(currentName, colorGroupName);
            target.TargetColor.ColorName = newName;
            var ink = target as TargetInk;
            foreach (int tint in ink == null ? new int[0] : ink.TintPercentages)
            {
                ink.GetTintTargetColor(tint).ColorName = TargetColorNamer.CreateCombinedColorName(new[] { newName }, new[] { tint });
            }
            StoreTarget(target);
            RemoveTarget(currentName, colorGroupName);
        }
    }

    /// <summary>
    /// The store over a libraries folder, with its serializer: the one place where they are joined.
    /// </summary>
    public class ColorDataSourceFactory
    {
        public ColorDataSourceFactory(string librariesFolder, ITargetImportPreProcessor preProcessor)
        {
            Serializer = new TargetSerializer(preProcessor);
            Source = new ColorDataSource(librariesFolder, Serializer);
        }

        public TargetSerializer Serializer { get; }

        public ColorDataSource Source { get; }

        /// <summary>The store; it serves the colour data as stored, whatever the illuminant and density status.</summary>
        public ColorDataSource CreateTemplateColorDataSource(EIllumObs illumObs, EDensityStatus densityStatus, EApplicationType applicationType)
        {
            return Source;
        }
    }
}
