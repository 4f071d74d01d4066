/*
 * Fires the incident once on a new map, printing its letter and drop pod.
 */
#:project src
new RimWorld.IncidentWorker_SpaceGreatBear().TryExecute(new RimWorld.IncidentParms { target = new Verse.Map() });
