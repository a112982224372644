/*
 * Contract for saving a SupportedFileTable to a file and reopening it.
 */
namespace PairsGeneratorFree
{
    interface ISupportedFile
    {
        void Save(string fileName, SupportedFileTable table);
        SupportedFileTable Open(string fileName, bool FirstRowContainsTitles);
    }
}
