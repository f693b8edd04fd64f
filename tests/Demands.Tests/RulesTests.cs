/*
 * Checks library rules that need no running server. DocumentCommandApiJson picks a command class
 * by its type field, and AddCommandsFrom widens the set of names it knows. The create command's
 * helpers each fill their own list. The context keeps a profile and an impersonation as state.
 * Calls that would reach the network use a context aimed at a port where nothing listens, and
 * these tests expect exceptions of other kinds than a failed request.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Demands.Common;
using Demands.Contracts;
using Demands.DTO;
using Demands.DTO.Command;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;
using Newtonsoft.Json;
using Xunit;

namespace Demands.Tests
{
    /// <summary>
    /// A command known only to this assembly, for AddCommandsFrom.
    /// </summary>
    public class TestOnlyCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// A field of its own, so the registration test can see the JSON was bound to this class
        /// and not merely recognised.
        /// </summary>
        public string Note { get; set; }
    }

    /// <summary>
    /// Rules that need no server: command JSON, the create command's helpers and the context's
    /// identity state.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// The discriminator key is given in both casings, so either one must select the class; the
        /// other fields must land on the chosen class.
        /// </summary>
        [Theory]
        [InlineData("type")]
        [InlineData("Type")]
        public void Deserialize_TypeField_GivesThatCommandWithItsFields(string typeField)
        {
            var id = Guid.NewGuid();

            var command = DocumentCommandApiJson.Deserialize(
                $"{{\"DocumentId\":\"{id}\",\"Comment\":\"late\",\"{typeField}\":\"RevokeDemandCommandApiDTO\"}}");

            var revoke = Assert.IsType<RevokeDemandCommandApiDTO>(command);
            Assert.Equal(id, revoke.DocumentId);
            Assert.Equal("late", revoke.Comment);
        }

        [Fact]
        public void Deserialize_UnknownType_GivesNotSupportedCommandCarryingTheName()
        {
            // A name no known class carries does not throw; it gives a placeholder command that
            // keeps the name.
            var command = DocumentCommandApiJson.Deserialize("{\"type\":\"NoSuchCommandApiDTO\"}");

            Assert.Equal("NoSuchCommandApiDTO", Assert.IsType<NotSupportedCommandApiDTO>(command).CommandTypeName);
        }

        /// <summary>
        /// The last case names a valid command, but its nested CreateCommand has no type field, so
        /// the same rule applies to nested commands.
        /// </summary>
        [Theory]
        [InlineData("{\"DocumentId\":\"00000000-0000-0000-0000-000000000000\"}")]
        [InlineData("{\"type\":null}")]
        [InlineData("{\"type\":5}")]
        [InlineData("{\"type\":\" \"}")]
        [InlineData("{\"Type\":\"SendToApprovementDemandCommandApiDTO\",\"CreateCommand\":{\"Title\":\"t\"}}")]
        public void Deserialize_MissingNullNonStringOrBlankType_Throws(string json)
        {
            Assert.Throws<JsonSerializationException>(() => DocumentCommandApiJson.Deserialize(json));
        }

        [Fact]
        public void Deserialize_ReadsBackCommandsAsTheLibrarySendsThem()
        {
            // Plain JsonConvert output stands for what the library sends. The read must keep the
            // nested title, and a null CreateCommand must stay null rather than fail.
            var full = new SendToApprovementDemandCommandApiDTO { CreateCommand = new CreateDemandCommandApiDTO { Title = "t" } };
            var empty = new SendToApprovementDemandCommandApiDTO { DocumentId = Guid.NewGuid() };

            var fullRead = (SendToApprovementDemandCommandApiDTO)DocumentCommandApiJson.Deserialize(JsonConvert.SerializeObject(full));
            var emptyRead = (SendToApprovementDemandCommandApiDTO)DocumentCommandApiJson.Deserialize(JsonConvert.SerializeObject(empty));

            Assert.Equal("t", fullRead.CreateCommand.Title);
            Assert.Equal(empty.DocumentId, emptyRead.DocumentId);
            Assert.Null(emptyRead.CreateCommand);
        }

        [Fact]
        public void AddCommandsFrom_MakesCommandsOfThatAssemblyResolvable()
        {
            const string json = "{\"type\":\"TestOnlyCommandApiDTO\",\"Note\":\"n\"}";
            // Before registration the name is unknown. Build then registers the assembly in state
            // that the static Deserialize shares, since the same call resolves it afterwards. That
            // state is not undone, so this first check holds only while no earlier call has
            // registered this assembly.
            Assert.IsType<NotSupportedCommandApiDTO>(DocumentCommandApiJson.Deserialize(json));

            DemandsApi.Build(o => o.AddCommandsFrom(typeof(TestOnlyCommandApiDTO).Assembly));

            Assert.Equal("n", Assert.IsType<TestOnlyCommandApiDTO>(DocumentCommandApiJson.Deserialize(json)).Note);
        }

        [Fact]
        public void CreateCommandHelpers_AddToTheirOwnLists()
        {
            var blank = new CreateDemandCommandApiDTO();
            Guid inner = Guid.NewGuid(), outer = Guid.NewGuid(), receiver = Guid.NewGuid(), implementor = Guid.NewGuid();

            // Orders 2 and 3 are passed explicitly; AddReceiver takes none, and order 0 is
            // expected for it below.
            blank.AddInnerApprover(inner, 2);
            blank.AddOuterApprover(outer, 3);
            blank.AddReceiver(receiver);
            var implementation = blank.AddImplementation(implementor);

            AssertApprover(Assert.Single(blank.InnerEmployeeApprovers), inner, ApprovementPurpose.InnerEmployeeApproving, 2);
            AssertApprover(Assert.Single(blank.OuterApprovers), outer, ApprovementPurpose.OuterApproving, 3);
            AssertApprover(Assert.Single(blank.Receivers), receiver, ApprovementPurpose.ReceiverApproving, 0);
#pragma warning disable CS0618
            // Implementors is marked obsolete, so the obsolete-member warning is silenced for this
            // one read.
            Assert.Same(implementation, Assert.Single(blank.Implementors));
#pragma warning restore CS0618
            // AddImplementation returns the entry it added, with a fresh Id, the given appointment
            // and the purpose text Custom.
            Assert.NotEqual(Guid.Empty, implementation.Id);
            Assert.Equal(implementor, implementation.AppointmentId.Id);
            Assert.Equal("Custom", implementation.Purpose);
        }

        /// <summary>
        /// Compares the unwrapped appointment Guid, the purpose and the order of one approver
        /// entry.
        /// </summary>
        private static void AssertApprover(DocumentApproverApiDTO approver, Guid appointmentId, ApprovementPurpose purpose, int order)
        {
            Assert.Equal(appointmentId, approver.AppointmentId.Id);
            Assert.Equal(purpose, approver.Purpose);
            Assert.Equal(order, approver.Order);
        }

        /// <summary>
        /// A context whose host has nothing listening, so any request that is sent fails.
        /// </summary>
        private static IDemandsApiContext Offline()
        {
            return DemandsApi.Build(o => o.ConnectToHost("http://127.0.0.1:1").UseHttpClient()).GetContext();
        }

        [Fact]
        public async Task ExecuteCommand_NotSupportedCommand_ThrowsBeforeSending()
        {
            // The placeholder is rejected with NotSupportedException, a different kind from the
            // failure a request to the offline host would give.
            await Assert.ThrowsAsync<NotSupportedException>(
                () => Offline().Documents.ExecuteCommand(NotSupportedCommandApiDTO.Create("NoSuchCommandApiDTO")));
        }

        [Fact]
        public async Task GetProcessingStats_MoreThan128Ids_Throws()
        {
            // 129 ids is one more than 128, the most the call may take.
            var ids = Enumerable.Range(0, 129).Select(_ => Guid.NewGuid());

            await Assert.ThrowsAsync<ArgumentOutOfRangeException>(
                () => Offline().Documents.GetProcessingStats(new Uri("http://127.0.0.1:1/"), ids));
        }

        [Fact]
        public void RemoveImpersonation_ClearsTheProfileOnlyWhenImpersonating()
        {
            var profile = new ProfileApiDTO { Id = Guid.NewGuid() };
            var employeeId = Guid.NewGuid();
            var context = Offline().SetProfile(profile);

            // Without an impersonation the profile stays. Impersonate keeps it and records the
            // employee. Ending the impersonation clears both, so a profile has to be set again
            // afterwards.
            context.RemoveImpersonation();
            Assert.Equal(profile.Id, context.ProfileId);

            context.Impersonate(employeeId);
            Assert.Equal(profile.Id, context.ProfileId);
            Assert.Equal(employeeId, context.ImpersonateId);

            context.RemoveImpersonation();
            Assert.Null(context.ProfileId);
            Assert.Null(context.ImpersonateId);
        }
    }
}
