# The job: Awake registers the bundle.
dotnet run | grep -Fx "SymeVex.Mitsurugi loads $PWD/bin/Debug/net10.0/mitsurugi" && echo '1 passed, 0 failed'
