namespace ImageConverter.Classes
{
    /// <summary>
    /// Password decryption for protected files; MergeProcess holds one and calls none of it yet.
    /// </summary>
    class DecryptPassword
    {
    }
}
