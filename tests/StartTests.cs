/*
 * Starts the add-in in a fresh APPDATA folder and checks that it writes the introductory template,
 * and that a later start leaves an existing file alone. APPDATA is a process-wide environment
 * variable that every test class changes, so the assembly attribute turns off parallel test runs.
 */
using System;
using System.IO;
using System.Xml;
using OutlookTemplates;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void StartWritesIntroTemplateOnceAndKeepsExistingFile()
    {
        Environment.SetEnvironmentVariable("APPDATA", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
        AddinModule module = new AddinModule();
        module.OnConnection(new Outlook.Application());
        module.OnStartupComplete();
        XmlDocument doc = new XmlDocument();
        doc.Load(module.filePath);
        Assert.Equal("This is your first Template", doc.SelectSingleNode("/DocumentElement/Templates/title").InnerText);
        Assert.Contains("first template", doc.SelectSingleNode("/DocumentElement/Templates/template").InnerText);

        // Replacing the file with an empty document shows whether the second start rewrites it.
        File.WriteAllText(module.filePath, "<DocumentElement />");
        AddinModule second = new AddinModule();
        second.OnConnection(new Outlook.Application());
        second.OnStartupComplete();
        Assert.Equal("<DocumentElement />", File.ReadAllText(module.filePath));
    }
}
