namespace reportGeneration.Content
{
    // Imported by VLoad (MainForm.3.cs); holds no types.
}
