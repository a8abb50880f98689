// Util and GameRoot name these in using directives and use nothing from them.
namespace ngs.Entity {}
namespace chalk.lighting {}
