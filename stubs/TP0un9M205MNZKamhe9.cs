// Stand-in for an obfuscated vendor namespace that the raw disk writer imports and does not use.
namespace TP0un9M205MNZKamhe9
{
}
