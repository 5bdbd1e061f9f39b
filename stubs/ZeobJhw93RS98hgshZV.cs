// Stand-in for an obfuscated vendor namespace that ImageCheckBox imports and does not use.
namespace ZeobJhw93RS98hgshZV
{
}
