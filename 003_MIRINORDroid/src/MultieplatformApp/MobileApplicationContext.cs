/*
 * Builds the Snowplow mobile application context from the installed package's version name.
 */
using System;
using Snowplow.Tracker.Models.Contexts;

namespace MultieplatformApp
{
    internal class MobileApplicationContext : AbstractContext<MobileApplicationContext>
    {
        override public MobileApplicationContext Build()
        {
            var versionName = global::Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;
            var splitVersionName = versionName.Split(".");
            var build = $"{splitVersionName[0]}.{splitVersionName[1]}.{splitVersionName[2]}";
            var version = $"{versionName}";
            DoAdd("build", build, false);
            DoAdd("version", version, false);            

            this.schema = "iglu:com.snowplowanalytics.mobile/application/jsonschema/1-0-0";
            // Wraps the added data with the schema, and Build returns this.
            this.context = new Snowplow.Tracker.Models.SelfDescribingJson(this.schema, this.data);
            return this;
        }
    }
}
