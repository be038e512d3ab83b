// Imported by UserControlNovoProjeto; the program keeps no settings or resources of its own.
namespace FormatterDevExpress.Properties { }
