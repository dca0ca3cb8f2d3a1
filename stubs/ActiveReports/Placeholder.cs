// Stand-in for the commercial ActiveReports report engine (not to be had here).
namespace DataDynamics.ActiveReports { }
