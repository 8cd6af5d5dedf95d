// Namespaces the report files import; nothing from them is used.
namespace VLoad.Forms
{
}

namespace VLoad.Generate_Reports
{
}

namespace VLoad.Resources
{
}

// MainForm.EvidenceAndReport.cs imports this one; an empty namespace of another assembly is not visible from here.
namespace reportGeneration.Content
{
}
